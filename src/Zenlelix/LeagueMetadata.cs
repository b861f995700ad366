/*
 * Carries a league's full and short names, each read from its matching JSON key.
 */
using Newtonsoft.Json;
namespace Rensalio.Sports.Zenlelix
{
    public class LeagueMetadata : BaseZenlelixObject
    {
        [JsonProperty("leagueName")]
        public string LeagueName { get; set; }
        [JsonProperty("leagueShortName")]
        public string LeagueShortName { get; set; }
    }
}
