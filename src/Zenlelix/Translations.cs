/*
 * Holds a single name dictionary, empty by default; any other JSON properties go into the
 * inherited _ExtraData.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Translations : BaseZenlelixObject
    {
        [JsonProperty("name")] public IDictionary<string, string> Name { get; set; } = new Dictionary<string, string>();
    }
}
