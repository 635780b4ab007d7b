namespace Welnevel.Ags.Model.DTOs
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Ags写操作失败时返回的错误信息（error 对象）
    /// </summary>
    public class ResponseErrorDTO
    {
        /// <summary>
        /// Gets or sets code
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// Gets or sets message
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets details
        /// </summary>
        public IList<string> Details { get; set; }
    }
}
