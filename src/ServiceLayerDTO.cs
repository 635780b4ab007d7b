namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// 地图服务中的一个图层（layers 数组的一项）
    /// 参考:http://resources.arcgis.com/en/help/rest/apiref/index.html?mapserver.html
    /// </summary>
    public class ServiceLayerDTO
    {
        /// <summary>
        /// Gets or sets id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Gets or sets name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets parentLayerId
        /// </summary>
        public int ParentLayerId { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the layer is visible by default
        /// </summary>
        public bool DefaultVisibility { get; set; }

        /// <summary>
        /// Gets or sets subLayerIds
        /// null for a leaf layer
        /// </summary>
        public int[] SubLayerIds { get; set; }

        /// <summary>
        /// Gets or sets minScale
        /// </summary>
        public double MinScale { get; set; }

        /// <summary>
        /// Gets or sets maxScale
        /// </summary>
        public double MaxScale { get; set; }
    }
}
