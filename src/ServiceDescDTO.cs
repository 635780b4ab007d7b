namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;
    using Welnevel.Ags.Model.Enums;

    /// <summary>
    /// ArcGIS服务的根URL描述
    /// 参考:http://resources.arcgis.com/en/help/rest/apiref/index.html?mapserver.html
    /// </summary>
    public class ServiceDescDTO
    {
        /// <summary>
        /// Gets or sets serverUrl
        /// </summary>
        public string ServerUrl { get; set; }

        /// <summary>
        /// Gets or sets service名称
        /// </summary>
        public string ServiceName { get; set; }

        /// <summary>
        /// Gets or sets_service所在文件夹
        /// </summary>
        public string ServiceFolder { get; set; }

        /// <summary>
        /// Gets or sets service用户名user name
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets service密码password
        /// </summary>
        public string UserPassword { get; set; }

        /// <summary>
        /// Service相对路径
        /// </summary>
        public string ServiceRelativeUrl
        {
            // Uses the same name-then-type pattern as CatalogServiceDTO.RelativeUrl, and
            // ServiceFolder is not part of it. An unset ServiceType is the enum's zero value,
            // MapServer, so "Roads" with no type yields "Roads/MapServer".
            get { return string.Format("{0}/{1}", this.ServiceName, this.ServiceType); }
        }

        /// <summary>
        /// 服务的的完整路径
        /// </summary>
        public string ServiceUrl
        {
            // Joins ServerUrl, ServiceName and ServiceType with "/", but ServiceFolder is not part
            // of it. A ServerUrl ending in "/" produces a double slash. Example: "root", "Roads"
            // and GPServer give "root/Roads/GPServer". Like ServiceRelativeUrl, this is get-only,
            // so Json.NET writes it out when serializing but ignores it when reading.
            get { return string.Format("{0}/{1}/{2}", this.ServerUrl, this.ServiceName, this.ServiceType); }
        }

        /// <summary>
        /// Gets or sets service type
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public AgsServiceTypeEnum ServiceType { get; set; }

        /// <summary>
        /// 服务版本
        /// </summary>
        public double CurrentVersion { get; set; }

        /// <summary>
        /// Gets or sets serviceDescription
        /// </summary>
        public string ServiceDescription { get; set; }

        /// <summary>
        /// Gets or sets mapName
        /// </summary>
        public string MapName { get; set; }

        /// <summary>
        /// Gets or sets 描述
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets 版权信息
        /// </summary>
        public string CopyrightText { get; set; }

        /// <summary>
        /// Gets or sets 图层layers
        /// </summary>
        public ServiceLayerDTO[] Layers { get; set; }

        /// <summary>
        /// Gets or sets 表layers
        /// </summary>
        public object[] Tables { get; set; }

        /// <summary>
        /// Gets or sets 所有图层的空间参考system.
        /// </summary>
        public SpatialReferenceDTO SpatialReference { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the map service is a single fused map cache.
        /// </summary>
        public bool SingleFusedMapCache { get; set; }

        /// <summary>
        /// Gets or sets 瓦片信息（缓存提供服务）
        /// </summary>
        public TileInfoDTO TileInfo { get; set; }

        /// <summary>
        /// Gets or sets 初试视野范围
        /// </summary>
        public ExtentDTO InitialExtent { get; set; }

        /// <summary>
        /// Gets or sets 全图视野范围/最大视野
        /// </summary>
        public ExtentDTO FullExtent { get; set; }

        /// <summary>
        /// Gets or sets the units of measure for the map service.
        /// </summary>
        public string Units { get; set; }

        /// <summary>
        /// Gets or sets the image format types supported by the Image Service.
        /// Values
        /// 17 combinations of bit-depth, band-combination, and file formats.
        /// e.g.1BIT:UNCOMPRESSED:UNKNOWN,1BIT:LZW:TIFF,
        /// 1BIT:CCITTFAX4:TIFF,4BIT:UNCOMPRESSED:UNKNOWN,4BIT:LZW:TIFF,
        /// 4BIT:JPEG:TIFF,4BIT:JPEG:JFIF,8BIT:UNCOMPRESSED:UNKNOWN,
        /// 8BIT:LZW:TIFF,8BIT:JPEG:TIFF,8BIT:JPEG:JFIF,8BIT:ZLIB:TIFF,
        /// 32BIT:UNCOMPRESSED:UNKNOWN,32BIT:ZLIB:TIFF,32BIT:LZ77:TIFF,
        /// 32BIT:LZ77:BIP.
        /// </summary>
        public string SupportedImageFormatTypes { get; set; }

        /// <summary>
        /// Gets or sets documentInfo
        /// </summary>
        public DocumentInfoDTO DocumentInfo { get; set; }

        /// <summary>
        /// Gets or sets 服务性能
        /// </summary>
        public string Capabilities { get; set; }

        /// <summary>
        /// Gets or sets 是否包含错误
        /// </summary>
        [JsonIgnore]
        public bool HasError { get; set; }

        /// <summary>
        /// Gets or sets 错误信息
        /// </summary>
        [JsonIgnore]
        public string ErrorMessage { get; set; }
    }
}
