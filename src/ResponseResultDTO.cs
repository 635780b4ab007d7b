namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// Ags写操作的结果, 表达是否成功, 以及错误信息.
    /// </summary>
    public class ResponseResultDTO
    {
        /// <summary>
        /// Gets or sets a value indicating whether success
        /// </summary>
        public bool? Success { get; set; }

        /// <summary>
        /// Gets or sets error
        /// </summary>
        public ResponseErrorDTO Error { get; set; }
    }
}
