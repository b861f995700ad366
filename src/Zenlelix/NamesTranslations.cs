/*
 * Holds a name dictionary and a short-name dictionary, each empty by default; JSON properties not
 * mapped here are kept in the inherited _ExtraData.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class NamesTranslations : BaseZenlelixObject
    {
        [JsonProperty("name")] public IDictionary<string, string> Name { get; set; } = new Dictionary<string, string>();

        [JsonProperty("shortName")] public IDictionary<string, string> ShortName { get; set; } = new Dictionary<string, string>();
    }
}
