/*
 * One winner entry: the winning team, a reason value and translations, read from JSON.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Winner
    {
        [JsonProperty("reason")]
        public WinnerReason Reason { get; set; }

        [JsonProperty("team")]
        public Team Team { get; set; }

        [JsonProperty("translations")]
        public MatchWinnerTranslations Translations { get; set; }
    }
}
