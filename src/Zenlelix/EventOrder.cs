/*
 * Holds a phase number and a sequence number read from JSON.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class EventOrder
    {
        [JsonProperty("phaseNumber")]
        public int PhaseNumber { get; set; }

        [JsonProperty("sequenceNumber")]
        public int SequenceNumber { get; set; }
    }
}
