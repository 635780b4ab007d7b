namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// 地图文档信息（documentInfo, 其键由服务器首字母大写写出）
    /// 参考:http://resources.arcgis.com/en/help/rest/apiref/index.html?mapserver.html
    /// </summary>
    public class DocumentInfoDTO
    {
        /// <summary>
        /// Gets or sets Title
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Gets or sets Author
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// Gets or sets Comments
        /// </summary>
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets Subject
        /// </summary>
        public string Subject { get; set; }

        /// <summary>
        /// Gets or sets Category
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets Keywords
        /// </summary>
        public string Keywords { get; set; }
    }
}
