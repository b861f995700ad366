/*
 * Models one matchday within a round and competition, read from JSON with its date span, status,
 * type and translated names. The sequence number arrives as a string, and the ignored Sequence
 * property turns it into an int for ordering.
 */
using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    public class Matchday : BaseZenlelixObject
    {
        [JsonProperty("competitionId")]
        public string CompetitionId { get; set; }
        /// <summary>
        /// DateFrom and DateTo both go through MinDateTimeConverter, and an absent key leaves
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("dateFrom")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateFrom { get; set; }
        [JsonProperty("dateTo")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateTo { get; set; }
        [JsonProperty("format")]
        public MatchdayFormat Format { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("longName")]
        public string LongName { get; set; }
        [JsonProperty("name")]
        public string Name { get; set; }
        [JsonProperty("roundId")]
        public string RoundId { get; set; }
        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }
        /// <summary>
        /// Kept as a string as received. Sequence parses it.
        /// </summary>
        [JsonProperty("sequenceNumber")]
        public string SequenceNumber { get; set; }
        [JsonProperty("status")]
        public MatchdayStatus Status { get; set; }
        [JsonProperty("translations")]
        public MatchdayTranslations Translations { get; set; }
        [JsonProperty("type")]
        public MatchdayType Type { get; set; }
        /// <summary>
        /// JsonIgnore keeps this computed value out of serialized output, so only SequenceNumber
        /// travels in JSON.
        /// </summary>
        [JsonIgnore]
        public int Sequence
        {
            // Parses SequenceNumber. A SequenceNumber of "12" gives 12, while a null or non-numeric
            // SequenceNumber gives -1. Callers sorting on this should expect -1 entries.
            get
            {
                // int.TryParse accepts surrounding whitespace and a sign, so " 7 " gives 7; a
                // value beyond int range such as "3000000000" fails and gives -1, and so does a
                // literal "-1".
                if (int.TryParse(SequenceNumber, out int sequenceNumber))
                    return sequenceNumber;
                else
                    return -1;
            }
        }
    }
}
