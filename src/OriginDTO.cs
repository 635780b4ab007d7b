namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// 地图服务瓦片原点坐标信息
    /// 参考:http://resources.arcgis.com/en/help/rest/apiref/index.html?mapserver.html
    /// </summary>
    public class OriginDTO
    {
        /// <summary>
        /// Gets or sets x
        /// </summary>
        public double X { get; set; }

        /// <summary>
        /// Gets or sets y
        /// </summary>
        public double Y { get; set; }
    }
}
