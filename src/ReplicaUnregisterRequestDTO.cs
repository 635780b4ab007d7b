namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// The ReplicaUnregisterRequestDTO
    /// </summary>
    public class ReplicaUnregisterRequestDTO : JsonRequestDTO
    {
        /// <summary>
        /// Gets or sets replicaID
        /// </summary>
        public string ReplicaID { get; set; }
    }
}
