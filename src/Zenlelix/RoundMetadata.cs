/*
 * Holds a round's metadata name and its RoundType, read from the name and type keys.
 */
using System;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class RoundMetadata
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("type")]
        public RoundType Type { get; set; }
    }
}
