namespace Welnevel.Ags.Model.DTOs
{
    using System.Collections.Generic;
    using Newtonsoft.Json;

    /// <summary>
    /// Layers has no initializer. It stays null when the response carries no layers key, so check
    /// it before enumerating.
    /// </summary>
    public class LegendDescDTO
    {
        /// <summary>
        /// Gets or sets layers
        /// </summary>
        public IList<LegendLayerDTO> Layers { get; set; }
    }

    /// <summary>
    /// The LegendLayerDTO
    /// </summary>
    public class LegendLayerDTO
    {
        /// <summary>
        /// Gets or sets layerId
        /// </summary>
        public int LayerId { get; set; }

        /// <summary>
        /// Gets or sets layerName
        /// </summary>
        public string LayerName { get; set; }

        /// <summary>
        /// Gets or sets layerType
        /// </summary>
        public string LayerType { get; set; }

        /// <summary>
        /// Gets or sets minScale
        /// </summary>
        public double MinScale { get; set; }

        /// <summary>
        /// Gets or sets maxScale
        /// </summary>
        public double MaxScale { get; set; }

        /// <summary>
        /// Gets or sets legend
        /// </summary>
        public IList<LegendDTO> Legend { get; set; }
    }
}
