using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a lineup player object.
    /// </summary>
    public class LineupPlayer : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the field coordinate.
        /// </summary>
        [JsonProperty("fieldCoordinate")]
        public MatchFieldCoordinate FieldCoordinate { get; set; }

        /// <summary>
        /// Gets or sets the field coordinate for FSP lineup formation.
        /// </summary>
        [JsonProperty("fspFieldCoordinate")]
        public MatchFieldCoordinate FspFieldCoordinate { get; set; }

        /// <summary>
        /// Gets or sets the jersey number of a player.
        /// </summary>
        [JsonProperty("jerseyNumber")]
        public int JerseyNumber { get; set; }

        /// <summary>
        /// Gets or sets the lineup player object.
        /// </summary>
        [JsonProperty("player")]
        public Player Player { get; set; }

        /// <summary>
        /// Gets or sets the lineup player type.
        /// </summary>
        [JsonProperty("type")]
        public LineupPlayerType Type { get; set; }

        /// <summary>
        /// Gets or sets the field position.
        /// </summary>
        [JsonProperty("fieldPosition")]
        public string FieldPosition { get; set; }

        /// <summary>
        /// Gets or sets if the player has been booked.
        /// </summary>
        [JsonProperty("isBooked")]
        public bool IsBooked { get; set; }

        /// <summary>
        /// Gets or sets the order of the player in the team.
        /// </summary>
        [JsonProperty("orderInTeam")]
        public int OrderInTeam { get; set; }

        /// <summary>
        /// Gets or sets the player id.
        /// </summary>
        [JsonProperty("playerId")]
        public string PlayerId { get; set; }
    }
}
