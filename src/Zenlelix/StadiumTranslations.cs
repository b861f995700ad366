/*
 * Holds a stadium's five translated name variants as string maps, each starting empty so that a
 * missing key yields an empty dictionary rather than null. MatchStadium reaches it through its
 * Translations property.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class StadiumTranslations : BaseZenlelixObject
    {
        /// <summary>
        /// MediaName, Name, OfficialName, SpecialEventsName and SponsorName are read independently,
        /// so any of them may be empty while the others are filled.
        /// </summary>
        [JsonProperty("mediaName")]
        public IDictionary<string, string> MediaName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("name")]
        public IDictionary<string, string> Name { get; set; } = new Dictionary<string, string>();
        [JsonProperty("officialName")]
        public IDictionary<string, string> OfficialName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("specialEventsName")]
        public IDictionary<string, string> SpecialEventsName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("sponsorName")]
        public IDictionary<string, string> SponsorName { get; set; } = new Dictionary<string, string>();
    }
}
