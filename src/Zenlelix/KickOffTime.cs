using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a kick off time object.
    /// </summary>
    public class KickOffTime : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the Local Date And Time.
        /// </summary>
        [JsonProperty("date"), JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the Universal Date And Time.
        /// </summary>
        [JsonProperty("dateTime"), JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateTime { get; set; }

        /// <summary>
        /// Gets or sets the UTC Offset In Hours.
        /// </summary>
        [JsonProperty("utcOffsetInHours")]
        public int UtcOffsetInHours { get; set; }
    }
}
