/*
 * Holds a team's translated country, display, official and code names as string maps, each
 * starting empty so that a missing key gives an empty dictionary. Team reaches it through
 * Translations, while TeamTeaser holds the same names as plain strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class TeamTranslations : BaseZenlelixObject
    {
        [JsonProperty("countryName")]
        public IDictionary<string, string> CountryName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("displayName")]
        public IDictionary<string, string> DisplayName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("displayOfficialName")]
        public IDictionary<string, string> DisplayOfficialName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("displayTeamCode")]
        public IDictionary<string, string> DisplayTeamCode { get; set; } = new Dictionary<string, string>();
    }

}
