namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// 视野范围（initialExtent, fullExtent）
    /// 参考:http://resources.arcgis.com/en/help/rest/apiref/index.html?mapserver.html
    /// </summary>
    public class ExtentDTO
    {
        /// <summary>
        /// Gets or sets xmin
        /// </summary>
        public double Xmin { get; set; }

        /// <summary>
        /// Gets or sets ymin
        /// </summary>
        public double Ymin { get; set; }

        /// <summary>
        /// Gets or sets xmax
        /// </summary>
        public double Xmax { get; set; }

        /// <summary>
        /// Gets or sets ymax
        /// </summary>
        public double Ymax { get; set; }

        /// <summary>
        /// Gets or sets the spatial reference of the extent.
        /// </summary>
        public SpatialReferenceDTO SpatialReference { get; set; }
    }
}
