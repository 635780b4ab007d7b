namespace Welnevel.Ags.Model.DTOs
{
    using System.Collections.Generic;
    using Welnevel.Ags.Model.Enums;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Service catalog 函数描述
    /// </summary>
    public class CatalogDescDTO
    {
        /// <summary>
        /// Both lists start empty, so a new catalog can be added to at once and enumerated without
        /// a null check. A deserialized payload may still replace them with null.
        /// </summary>
        public CatalogDescDTO()
        {
            this.Folders = new List<string>();
            this.Services = new List<CatalogServiceDTO>();
        }

        /// <summary>
        /// Service发布的服务器根地址
        /// </summary>
        public string ServerUrl { get; set; }

        /// <summary>
        /// Arcgis服务的登陆用户
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Arcgis服务的登录密码
        /// </summary>
        public string UserPassword { get; set; }

        /// <summary>
        /// The version of the ArcGIS Server SOAP or REST API encoded as a floating point number for the server instance.
        /// </summary>
        public string CurrentVersion { get; set; }

        /// <summary>
        /// Folder对象的列表
        /// </summary>
        public IList<string> Folders { get; set; }

        /// <summary>
        /// Service对象的列表
        /// </summary>
        public IList<CatalogServiceDTO> Services { get; set; }
    }

    /// <summary>
    /// Service catalog 函数描述
    /// </summary>
    public class CatalogServiceDTO
    {
        /// <summary>
        /// service所在文件夹
        /// </summary>
        public string Folder { get; set; }

        /// <summary>
        /// service名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// service类型, 如MapServer, GeometryServer, FeatureServer.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AgsServiceTypeEnum Type { get; set; }

        /// <summary>
        /// router到该service地址的相对路径
        /// </summary>
        public string RelativeUrl
        {
            // Built from Name and the enum member name only; Folder is left out. For example, Name
            // "Roads" with Type MapServer gives "Roads/MapServer". A null Name gives "/MapServer".
            get { return string.Format("{0}/{1}", this.Name, this.Type); }
        }
    }
}
