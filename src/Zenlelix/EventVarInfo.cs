using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Contains information about the VAR events.
    /// </summary>
    public class EventVarInfo : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets incident type.
        /// </summary>
        [JsonProperty("incident")]
        public VarIncident Incident { get; set; }
        /// <summary>
        /// Value know if var information is test or not.
        /// </summary>
        [JsonProperty("isTest")]
        public bool IsTest { get; set; }
        /// <summary>
        /// Gets or sets reason of var.
        /// </summary>
        [JsonProperty("reason")]
        public VarReason Reason { get; set; }
        /// <summary>
        /// Gets or sets result of VAR decision.
        /// </summary>
        [JsonProperty("result")]
        public VarResult Result { get; set; }

        /// <summary>
        /// Gets or sets the VAR status.
        /// </summary>
        [JsonProperty("status")]
        public VarStatus Status { get; set; }
    }
}
