using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a leg object.
    /// </summary>
    public class Leg : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the date and time to start of an active Leg period.
        /// </summary>
        [JsonProperty("dateTimeFrom"), JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateTimeFrom { get; set; }

        /// <summary>
        /// Gets or sets the date and time to end of an active Leg period.
        /// </summary>
        [JsonProperty("dateTimeTo"), JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateTimeTo { get; set; }

        /// <summary>
        /// Gets or sets the the unique number of a Leg.
        /// </summary>
        [JsonProperty("number")]
        public int Number { get; set; }

        /// <summary>
        /// Gets or sets the translations of a Leg.
        /// </summary>
        [JsonProperty("translations")]
        public Translations Translations { get; set; }
    }
}
