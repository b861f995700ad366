/*
 * Adds a translated abbreviation map to NamesTranslations, which is empty by default when the key
 * is missing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class RoundTranslations : NamesTranslations
    {
        [JsonProperty("abbreviation")]
        public IDictionary<string, string> Abbreviation {get;set;} = new Dictionary<string, string>();
    }
}
