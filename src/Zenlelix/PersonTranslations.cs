/*
 * Extends NamesTranslations with country, first-name and last-name maps, each starting empty so
 * that a missing key yields an empty dictionary. Official and Person use it, and
 * PlayerTranslations builds on it.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class PersonTranslations : NamesTranslations
    {
        [JsonProperty("countryName")]
        public IDictionary<string, string> CountryName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("firstName")]
        public IDictionary<string, string> FirstName { get; set; } = new Dictionary<string, string>();
        [JsonProperty("lastName")]
        public IDictionary<string, string> LastName { get; set; } = new Dictionary<string, string>();
    }
}
