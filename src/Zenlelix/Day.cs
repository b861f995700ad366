using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a day object.
    /// </summary>
    public class Day : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the date of a competition day.
        /// </summary>
        [JsonProperty("date")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime Date { get; set; }

        /// <summary>
        /// Gets or sets the number of matches per competition day.
        /// </summary>
        [JsonProperty("numberOfMatches")]
        public int NumberOfMatches { get; set; }
    }
}
