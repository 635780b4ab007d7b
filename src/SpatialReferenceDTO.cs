namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// spatialReference DTO
    /// </summary>
    public class SpatialReferenceDTO
    {
        /// <summary>
        /// Gets or sets wkid
        /// </summary>
        public int Wkid { get; set; }
    }
}
