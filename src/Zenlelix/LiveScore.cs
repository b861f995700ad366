using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Live score match object.
    /// </summary>
    public class LiveScore : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the number of fouls.
        /// </summary>
        [JsonProperty("fouls")]
        public TeamsScore Fouls { get; set; }

        /// <summary>
        /// Gets or sets the universal date and time of when the match was full time.
        /// </summary>
        [JsonProperty("fullTimeAt"), JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime FullTimeAt { get; set; }

        /// <summary>
        /// Gets or sets the hash value.
        /// </summary>
        [JsonProperty("hash")]
        public string Hash { get; set; }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the lineup status.
        /// </summary>
        [JsonProperty("lineupStatus")]
        public LineupStatus LineupStatus { get; set; }

        /// <summary>
        /// Gets or sets the match attendance.
        /// </summary>
        [JsonProperty("matchAttendance")]
        public int MatchAttendance { get; set; }

        /// <summary>
        /// Gets or sets the constant value of elapsed match minutes.
        /// </summary>
        [JsonProperty("minute")]
        public Minute Minute { get; set; }

        /// <summary>
        /// Gets or sets the match phase.
        /// </summary>
        [JsonProperty("phase")]
        public MatchPhase Phase { get; set; }

        /// <summary>
        /// Gets or sets the Match player events.
        /// </summary>
        [JsonProperty("playerEvents")]
        public PlayerEventsWrapper PlayerEvents { get; set; }

        /// <summary>
        /// Gets or sets the score.
        /// </summary>
        [JsonProperty("score")]
        public Score Score { get; set; }

        /// <summary>
        /// Gets or sets the match status.
        /// </summary>
        [JsonProperty("status")]
        public MatchStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        [JsonProperty("translations")]
        public MatchTranslations Translations { get; set; }

        /// <summary>
        /// Gets or sets the winner of the match.
        /// </summary>
        [JsonProperty("winner")]
        public WinnerWrapper Winner { get; set; }
    }
}
