namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// 图层图例中的一项（legend 数组的一项）
    /// </summary>
    public class LegendDTO
    {
        /// <summary>
        /// Gets or sets label
        /// </summary>
        public string Label { get; set; }

        /// <summary>
        /// Gets or sets url
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Gets or sets imageData
        /// The swatch image as base64.
        /// </summary>
        public string ImageData { get; set; }

        /// <summary>
        /// Gets or sets contentType
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// Gets or sets height
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        /// Gets or sets width
        /// </summary>
        public int Width { get; set; }
    }
}
