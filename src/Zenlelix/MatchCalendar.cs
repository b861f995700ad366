using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match calendar object.
    /// </summary>
    public class MatchCalendar : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the match calendar data.
        /// </summary>
        [JsonProperty("data")]
        public IEnumerable<Day> Data { get; set; } = Array.Empty<Day>();
    }
}
