/*
 * JSON model of a live match snapshot. MatchStateData groups event, lineup, match info, match
 * state and officials updates, and each update carries an action field. MatchInfo and MatchState
 * hold the fixture details, score, phases, foul counts, suspension and winner. Many value fields
 * are nullable, so an omitted key stays different from zero or a default value.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class MatchStateData
    {
        /// <summary>
        /// Defaults to an empty array, so a message without event updates can be enumerated with no
        /// null check.
        /// </summary>
        [JsonProperty("eventUpdates")]
        public IEnumerable<MatchEventWrapper> EventUpdates { get; set; } = Array.Empty<MatchEventWrapper>();

        [JsonProperty("lineupUpdate")]
        public LineupUpdate LineupUpdate { get; set; }

        [JsonProperty("matchInfo")]
        public MatchInfoWrapper MatchInfo { get; set; }

        [JsonProperty("matchState")]
        public MatchStateWrapper MatchState { get; set; }

        [JsonProperty("officialsUpdate")]
        public OfficialsWrapper OfficialsUpdate { get; set; }
    }

    /// <summary>
    /// One event change. Action is nullable, so it stays null when the key is absent.
    /// </summary>
    public class MatchEventWrapper
    {
        [JsonProperty("action")]
        public Action? Action { get; set; }

        [JsonProperty("event")]
        public MatchEvent Event { get; set; }

        [JsonProperty("eventId")]
        public string EventId { get; set; }
    }

    /// <summary>
    /// Both action fields here are not nullable, so a missing key leaves the type's default value
    /// instead of null.
    /// </summary>
    public class LineupUpdate
    {
        [JsonProperty("action")]
        public Action Action { get; set; }

        [JsonProperty("lineupUpdateAction")]
        public Action LineupUpdateAction { get; set; }

        [JsonProperty("lineup")]
        public MatchLineup Lineup { get; set; }
    }

    /// <summary>
    /// Same shape as MatchStateWrapper: a nullable action plus one data object.
    /// </summary>
    public class MatchInfoWrapper
    {
        [JsonProperty("action")]
        public Action? Action { get; set; }

        [JsonProperty("data")]
        public MatchInfo Data { get; set; }
    }

    public class MatchStateWrapper
    {
        [JsonProperty("action")]
        public Action? Action { get; set; }

        [JsonProperty("data")]
        public MatchState Data { get; set; }
    }

    
    /// <summary>
    /// Fixture details for one match. KickOffTime is read through MinDateTimeConverter. Nullable
    /// fields such as Attendance or RoundMode stay null when they are omitted.
    /// </summary>
    public class MatchInfo
    {
        [JsonProperty("attendance")]
        public long? Attendance { get; set; }

        [JsonProperty("awayTeamId")]
        public string AwayTeamId { get; set; }

        [JsonProperty("competitionId")]
        public string CompetitionId { get; set; }

        [JsonProperty("competitionPhase")]
        public MatchInfoCompetitionPhase CompetitionPhase { get; set; }

        [JsonProperty("groupId")]
        public string GroupId { get; set; }

        [JsonProperty("homeTeamId")]
        public string HomeTeamId { get; set; }

        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("kickOffTime")]
        [JsonConverter(typeof(Tools.Converters.MinDateTimeConverter))]
        public DateTime KickOffTime { get; set; }

        [JsonProperty("matchCondition")]
        public Condition MatchCondition { get; set; }

        [JsonProperty("matchdayId")]
        public string MatchdayId { get; set; }

        [JsonProperty("officialized")]
        public MatchInfoOfficialized? Officialized { get; set; }

        [JsonProperty("relatedMatchId")]
        public string RelatedMatchId { get; set; }

        [JsonProperty("roundId")]
        public string RoundId { get; set; }

        [JsonProperty("roundMode")]
        public RoundMode? RoundMode { get; set; }

        [JsonProperty("roundType")]
        public RoundType? RoundType { get; set; }

        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }

        [JsonProperty("stadiumId")]
        public string StadiumId { get; set; }

        [JsonProperty("type")]
        public MatchType? Type { get; set; }
    }

   
   
    /// <summary>
    /// Live state of one match. PhaseStartedAt is a TimeSpan offset, not a DateTime. Status is not
    /// nullable, so a missing status reads as its default value.
    /// </summary>
    public class MatchState
    {
        [JsonProperty("aggregatedWinnerId")]
        public string AggregatedWinnerId { get; set; }

        [JsonProperty("currentPhase")]
        public MatchPhase? CurrentPhase { get; set; }

        [JsonProperty("foulCounter")]
        public FoulCounter FoulCounter { get; set; }

        [JsonProperty("latestPhase")]
        public MatchPhase? LatestPhase { get; set; }

        [JsonProperty("matchId")]
        public string MatchId { get; set; }

        [JsonProperty("matchWinnerId")]
        public string MatchWinnerId { get; set; }

        [JsonProperty("phaseStartedAt")]
        public TimeSpan? PhaseStartedAt { get; set; }

        [JsonProperty("score")]
        public Score Score { get; set; }

        [JsonProperty("status")]
        public MatchStatus Status { get; set; }

        [JsonProperty("suspensionStatus")]
        public SuspensionStatus SuspensionStatus { get; set; }

        [JsonProperty("winnerContext")]
        public WinnerContext WinnerContext { get; set; }
    }

    /// <summary>
    /// Home and away foul counts; a side is null when the feed omits it.
    /// </summary>
    public class FoulCounter
    {
        [JsonProperty("away")]
        public int? Away { get; set; }

        [JsonProperty("home")]
        public int? Home { get; set; }
    }

    /// <summary>
    /// MatchType here is a plain string, unlike the nullable MatchType value used by
    /// MatchInfo.Type.
    /// </summary>
    public class WinnerContext
    {
        [JsonProperty("matchType")]
        public string MatchType { get; set; }

        [JsonProperty("matchWinner")]
        public MatchWinner MatchWinner { get; set; }
    }

    

    /// <summary>
    /// SuspendedAt and ResumedAt are TimeSpan offsets and SecondsBeforeSuspended is a count, each
    /// null when not sent. Status is not nullable.
    /// </summary>
    public class SuspensionStatus
    {
        [JsonProperty("resumedAt")]
        public TimeSpan? ResumedAt { get; set; }

        [JsonProperty("secondsBeforeSuspended")]
        public int? SecondsBeforeSuspended { get; set; }

        [JsonProperty("status")]
        public SuspensionStatusStatus Status { get; set; }

        [JsonProperty("suspendedAt")]
        public TimeSpan? SuspendedAt { get; set; }
    }

    /// <summary>
    /// The officials list defaults to empty. Action is not nullable, unlike the event, info and
    /// state wrappers.
    /// </summary>
    public class OfficialsWrapper
    {
        [JsonProperty("action")]
        public Action Action { get; set; }

        [JsonProperty("matchId")]
        public string MatchId { get; set; }

        [JsonProperty("officials")]
        public IEnumerable<MatchOfficial> Officials { get; set; } = Array.Empty<MatchOfficial>();
    }

    /// <summary>
    /// Links an official to a role by person id only; the person's details are not included here.
    /// </summary>
    public class MatchOfficial
    {
        [JsonProperty("personId")]
        public string PersonId { get; set; }

        [JsonProperty("role")]
        public MatchOfficialRole Role { get; set; }
    }    
}
