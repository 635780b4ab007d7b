namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// Ags写接口登陆返回结果.
    /// </summary>
    public class TokenResponseDTO
    {
        /// <summary>
        /// Gets or sets token
        /// 1. token
        /// 2. 是否成功
        /// 3. 有效期.
        /// </summary>
        public string Token { get; set; }

        /// <summary>
        /// Gets or sets expires
        /// Expiration time in milliseconds.
        /// </summary>
        public long Expires { get; set; }
    }
}
