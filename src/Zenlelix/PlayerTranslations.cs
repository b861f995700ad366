/*
 * Adds translated field-position names to PersonTranslations, starting as an empty dictionary when
 * the key is missing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class PlayerTranslations : PersonTranslations
    {
        [JsonProperty("fieldPosition")]
        public IDictionary<string, string> FieldPosition { get; set; } = new Dictionary<string, string>();
    }
}
