using System;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Converters;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match event object.
    /// </summary>
    public class MatchEvent : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets a free text description field for CommentSystem events.
        /// </summary>
        [JsonProperty("freeText")]
        public string FreeText { get; set; }

        /// <summary>
        /// Gets or sets the body part associated to a goal.
        /// </summary>
        [JsonProperty("bodyPart")]
        public BodyPart BodyPart { get; set; }

        /// <summary>
        /// Gets or sets the detail of a match event. This is the match event reason and could be either cancel reason, disallow reason, goal type, VAR reason, etc...
        /// </summary>
        [JsonProperty("detail")]
        public string Detail { get; set; }

        /// <summary>
        /// Gets or sets the field position
        /// </summary>
        [JsonProperty("fieldPosition")]
        public EventFieldPosition FieldPosition { get; set; }

        /// <summary>
        /// Gets or sets the field position for Football Spot
        /// </summary>
        [JsonProperty("fspFieldPosition")]
        public EventFieldPosition FspFieldPosition { get; set; }

        /// <summary>
        /// Gets or sets the unique id of a match event for a match.
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the injury time in minutes added by the administrator.
        /// </summary>
        [JsonProperty("injuryTimeMinutesAdded")]
        public int InjuryTimeMinutesAdded { get; set; }

        /// <summary>
        /// Gets or sets the unique id of a match.
        /// </summary>
        [JsonProperty("matchId")]
        public string MatchId { get; set; }

        /// <summary>
        /// Gets or sets the match event phase.
        /// </summary>
        [JsonProperty("phase")]
        public GamePhase Phase { get; set; }

        /// <summary>
        /// Gets or sets the player, substitute, manager, or team associated with a match event.
        /// </summary>
        [JsonProperty("primaryActor")]
        public Actor PrimaryActor { get; set; }

        /// <summary>
        /// Gets or sets the player, substitute, manager, or team associated with a match event.
        /// </summary>
        [JsonProperty("secondaryActor")]
        public Actor SecondaryActor { get; set; }

        /// <summary>
        /// Gets or sets the type of a match event.
        /// </summary>
        [JsonProperty("subType")]
        public EventSubType SubType { get; set; }

        /// <summary>
        /// Gets or sets the match time of each event.
        /// </summary>
        [JsonProperty("time")]
        public Time Time { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        [JsonProperty("timestamp")]
        [JsonConverter(typeof(MinDateTimeConverter))]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the total score.
        /// </summary>
        [JsonProperty("totalScore")]
        public TeamsScore TotalScore { get; set; }

        /// <summary>
        /// Penalty score for penalty kick
        /// </summary>
        [JsonProperty("penaltyScore")]
        public TeamsScore PenaltyScore { get; set; }
        /// <summary>
        /// Gets or sets the match event type.
        /// </summary>
        [JsonProperty("type")]
        public EventType Type { get; set; }

        /// <summary>
        /// Gets or sets the VAR information and outcome.
        /// </summary>
        [JsonProperty("varInfo")]
        public EventVarInfo VarInfo { get; set; }

        /// <summary>
        /// Gets or sets the competition id.
        /// </summary>
        [JsonProperty("competitionId")]
        public string CompetitionId { get; set; }

        /// <summary>
        /// Gets or sets the event id.
        /// </summary>
        [JsonProperty("eventId")]
        public string EventId { get; set; }

        /// <summary>
        /// Gets or sets the event order.
        /// </summary>
        [JsonProperty("order")]
        public EventOrder Order { get; set; }

        /// <summary>
        /// Gets or sets the timestamps.
        /// </summary>
        [JsonProperty("timestamps")]
        public TimeStamps Timestamps { get; set; }

        /// <summary>
        /// Gets or sets the season year.
        /// </summary>
        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }

        /// <summary>
        /// Gets the display format of the object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // Only Type and SubType go into this text, so two different events of the same kind
            // render identically and the result cannot identify an event; use Id or EventId for
            // that. String interpolation turns a null value into an empty string rather than
            // throwing, so a missing part still yields a string such as "X ()".
            return $"{Type} ({SubType})";
        }
    }
}
