/*
 * Ranking rules for one round, each with a NumOrder, id, name and type. The list defaults to empty
 * when the key is absent.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class StandingsRoundRules
    {
        [JsonProperty("round")]
        public Round Round { get; set; }

        [JsonProperty("roundRules")]
        public IEnumerable<StandingRoundRulesItem> RoundRules { get; set; } = Array.Empty<StandingRoundRulesItem>();
    }
    public class StandingRoundRulesItem
    {
        /// <summary>
        /// NumOrder is stored as sent; the list is not sorted by it here.
        /// </summary>
        [JsonProperty("numOrder")]
        public int NumOrder { get; set; }

        [JsonProperty("ruleId")]
        public int RuleId { get; set; }

        [JsonProperty("ruleName")]
        public string RuleName { get; set; }

        [JsonProperty("ruleType")]
        public string RuleType { get; set; }
    }
}
