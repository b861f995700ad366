/*
 * Describes one round of a competition as read from JSON: its date span, squad size limits, mode,
 * phase, status and translated names. Counts are ints that read 0 when their keys are missing, and
 * the round's place among the others comes from OrderInCompetition.
 */
using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    public class Round
    {
        [JsonProperty("active")]
        public bool Active { get; set; }
        /// <summary>
        /// The bench and field counts are plain ints, so a response missing any of them gives 0,
        /// which reading code cannot tell apart from a real zero.
        /// </summary>
        [JsonProperty("benchGKCount")]
        public int BenchGKCount { get; set; }
        [JsonProperty("benchPlayersCount")]
        public int BenchPlayersCount { get; set; }
        [JsonProperty("benchStaffCount")]
        public int BenchStaffCount { get; set; }
        [JsonProperty("competitionId")]
        public string CompetitionId { get; set; }
        /// <summary>
        /// Both round dates use MinDateTimeConverter, and an absent key leaves DateTime.MinValue.
        /// </summary>
        [JsonProperty("dateFrom")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateFrom { get; set; }
        [JsonProperty("dateTo")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime DateTo { get; set; }
        [JsonProperty("fieldPlayersCount")]
        public int FieldPlayersCount { get; set; }
        [JsonProperty("groupCount")]
        public int GroupCount { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// MetaData nests the round's name and RoundType in a separate object.
        /// </summary>
        [JsonProperty("metaData")]
        public RoundMetadata MetaData { get; set; }
        [JsonProperty("mode")]
        public RoundMode Mode { get; set; }
        [JsonProperty("modeDetail")]
        public RoundModeDetail ModeDetail { get; set; }
        [JsonProperty("orderInCompetition")]
        public int OrderInCompetition { get; set; }
        [JsonProperty("phase")]
        public Phase Phase { get; set; }
        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }
        [JsonProperty("secondaryType")]
        public RoundSecondaryType SecondaryType { get; set; }
        [JsonProperty("stadiumNameType")]
        public RoundStadiumNameType StadiumNameType { get; set; }
        [JsonProperty("status")]
        public RoundStatus Status { get; set; }
        [JsonProperty("substitutionCount")]
        public int SubstitutionCount { get; set; }
        [JsonProperty("teamCount")]
        public int TeamCount { get; set; }
        [JsonProperty("translations")]
        public RoundTranslations Translations { get; set; }
    }
}
