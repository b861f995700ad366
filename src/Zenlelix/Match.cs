using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match object.
    /// </summary>
    public class Match : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the away team.
        /// </summary>
        [JsonProperty("awayTeam")]
        public Team AwayTeam { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the match is behind closed doors.
        /// </summary>
        [JsonProperty("behindClosedDoors")]
        public bool BehindClosedDoors { get; set; }

        /// <summary>
        /// Gets or sets the competition.
        /// </summary>
        [JsonProperty("competition")]
        public Competition Competition { get; set; }

        /// <summary>
        /// Gets or sets the condition.
        /// </summary>
        [JsonProperty("condition")]
        public Condition Condition { get; set; }

        /// <summary>
        /// Gets or sets the fouls.
        /// </summary>
        [JsonProperty("fouls")]
        public TeamsScore Fouls { get; set; }

        /// <summary>
        /// Gets or sets the date-time of the match.
        /// </summary>
        [JsonProperty("fullTimeAt"), JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime FullTimeAt { get; set; }

        /// <summary>
        /// Gets or sets the group.
        /// </summary>
        [JsonProperty("group")]
        public Group Group { get; set; }

        /// <summary>
        /// Gets or sets the home team.
        /// </summary>
        [JsonProperty("homeTeam")]
        public Team HomeTeam { get; set; }

        /// <summary>
        /// Gets or sets the id of the match.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the kick-off time.
        /// </summary>
        [JsonProperty("kickOffTime")]
        public KickOffTime KickOffTime { get; set; }

        /// <summary>
        /// Gets or sets the leg.
        /// </summary>
        [JsonProperty("leg")]
        public Leg Leg { get; set; }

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
        /// Gets or sets the match number.
        /// </summary>
        [JsonProperty("matchNumber")]
        public int MatchNumber { get; set; }

        /// <summary>
        /// Gets or sets the matchday.
        /// </summary>
        [JsonProperty("matchday")]
        public Matchday Matchday { get; set; }

        /// <summary>
        /// Gets or sets the minute.
        /// </summary>
        [JsonProperty("minute")]
        public Minute Minute { get; set; }

        /// <summary>
        /// Gets or sets the match phase.
        /// </summary>
        [JsonProperty("phase")]
        public MatchPhase Phase { get; set; }

        /// <summary>
        /// Gets or sets the player's Events.
        /// </summary>
        [JsonProperty("playerEvents")]
        public PlayerEventsWrapper PlayerEvents { get; set; }

        /// <summary>
        /// Gets or sets the referees.
        /// </summary>
        [JsonProperty("referees")]
        public IEnumerable<MatchPerson> Referees { get; set; } = Array.Empty<MatchPerson>();

        /// <summary>
        /// Gets or sets the associated matches.
        /// </summary>
        [JsonProperty("relatedMatches")]
        public IEnumerable<RelatedMatch> RelatedMatches { get; set; } = Array.Empty<RelatedMatch>();

        /// <summary>
        /// Gets or sets the round.
        /// </summary>
        [JsonProperty("round")]
        public Round Round { get; set; }

        /// <summary>
        /// Gets or sets the score.
        /// </summary>
        [JsonProperty("score")]
        public Score Score { get; set; }

        /// <summary>
        /// Gets or sets the season year.
        /// </summary>
        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }

        /// <summary>
        /// Gets or sets the session number.
        /// </summary>
        [JsonProperty("sessionNumber")]
        public int SessionNumber { get; set; }

        /// <summary>
        /// Gets or sets the stadium.
        /// </summary>
        [JsonProperty("stadium")]
        public MatchStadium Stadium { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        [JsonProperty("status")]
        public MatchStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the streamUrl.
        /// </summary>
        [JsonProperty("streamUrl")]
        public IDictionary<string, string> StreamUrl { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Gets or sets the translations.
        /// </summary>
        [JsonProperty("translations")]
        public MatchTranslations Translations { get; set; }

        /// <summary>
        /// Gets or sets the match type.
        /// </summary>
        [JsonProperty("type")]
        public MatchType Type { get; set; }

        /// <summary>
        /// Gets or sets the winner.
        /// </summary>
        [JsonProperty("winner")]
        public WinnerWrapper Winner { get; set; }

        /// <summary>
        /// Gets or sets the playerOfTheMatch.
        /// </summary>
        [JsonProperty("playerOfTheMatch")]
        public PlayerOfTheMatch PlayerOfTheMatch { get; set; }
    }
}
