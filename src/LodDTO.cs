namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// 分辨率等级
    /// http://resources.arcgis.com/en/help/rest/apiref/lod.html
    /// </summary>
    public class LodDTO
    {
        /// <summary>
        /// Gets or sets level
        /// The tiling scheme level ID
        /// </summary>
        public int Level { get; set; }

        /// <summary>
        /// Gets or sets resolution
        /// The tiling scheme resolution at this level
        /// </summary>
        public double Resolution { get; set; }

        /// <summary>
        /// Gets or sets scale
        /// The tiling scheme scale at this level
        /// </summary>
        public double Scale { get; set; }
    }
}
