namespace Welnevel.Ags.Model.DTOs
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// 瓦片信息（缓存信息描述）
    /// http://resources.arcgis.com/en/help/rest/apiref/tileinfo.html
    /// </summary>
    public class TileInfoDTO
    {
        /// <summary>
        /// Gets or sets 缓存切片行数
        /// </summary>
        public int Rows { get; set; }

        /// <summary>
        /// Gets or sets 缓存切片列数
        /// </summary>
        public int Cols { get; set; }

        /// <summary>
        /// Gets or sets 缓存切片精度
        /// </summary>
        public int Dpi { get; set; }

        /// <summary>
        /// Gets or sets 图像格式
        /// e.g. JPEG
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Gets or sets 缓存切片压缩质量比
        /// </summary>
        public int CompressionQuality { get; set; }

        /// <summary>
        /// Gets or sets the map origin on the X-axis/Y-axis (for example, the upper left corner of the tile cache).
        /// </summary>
        public OriginDTO Origin { get; set; }

        /// <summary>
        /// Gets or sets the spatial reference for all tiles in the cache (minimum and maximum detail levels).
        /// </summary>
        public SpatialReferenceDTO SpatialReference { get; set; }

        /// <summary>
        /// Gets or sets the tile detail level information (minimum and maximum tile detail levels) of the cache.
        /// Depending on the logic that tile cache scenario uses, a minimum level of detail can increase the ability of general users to retrieve tiles.
        /// These cached maps tile the data into several detail levels (scale) with first level at smallest scale (zoomed out within map).
        /// </summary>
        public IList<LodDTO> Lods { get; set; }
    }
}
