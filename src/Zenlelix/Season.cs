/*
 * Describes a competition season as read from JSON, with id, names, season year, status, and start
 * and end dates. Both dates go through MinDateTimeConverter, and a missing key leaves
 * DateTime.MinValue.
 */
using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    public class Season
    {
        [JsonProperty("competitionId")]
        public string CompetitionId { get; set; }
        [JsonProperty("endDate")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime EndDate { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// SeasonYear is a string, as in Matchday, Round and Squad, so any comparison between them
        /// is textual.
        /// </summary>
        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }
        [JsonProperty("shortName")]
        public string ShortName { get; set; }
        [JsonProperty("startDate")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime StartDate { get; set; }
        [JsonProperty("status")]
        public SeasonStatus Status { get; set; }
    }
}
