using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a minute object.
    /// </summary>
    public class Minute
    {
        /// <summary>
        /// Gets or sets the number of minutes of injury time.
        /// </summary>
        [JsonProperty("injury")]
        public int Injury { get; set; }

        /// <summary>
        /// Gets or sets the constant value of elapsed match minutes.
        /// </summary>
        [JsonProperty("normal")]
        public int Normal { get; set; }
    }
}
