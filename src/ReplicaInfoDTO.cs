namespace Welnevel.Ags.Model.DTOs
{
    using Newtonsoft.Json;

    /// <summary>
    /// The ReplicaInfoDTO
    /// </summary>
    public class ReplicaInfoDTO
    {
        /// <summary>
        /// Gets or sets replicaName
        /// 当replicaID==null &&replicaName == null, 则unregisterall
        /// </summary>
        public string ReplicaName { get; set; }

        /// <summary>
        /// Gets or sets replicaID
        /// </summary>
        public string ReplicaID { get; set; }
    }
}
