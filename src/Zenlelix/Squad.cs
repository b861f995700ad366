/*
 * Models a team's squad for one competition and season: coaches, players grouped by field
 * position, and unlisted players, with each list empty by default. SquadList and SquadPlayer
 * describe a single listed player and that player's list status.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class Squad
    {
        [JsonProperty("competitionId")]
        public string CompetitionId { get; set; }
        [JsonProperty("seasonYear")]
        public string SeasonYear { get; set; }
        [JsonProperty("teamId")]
        public string TeamId { get; set; }
        [JsonProperty("coaches")]
        public IEnumerable<Coach> Coaches { get; set; } = Array.Empty<Coach>();
        /// <summary>
        /// The property is named Players but reads the JSON key squad, and it holds field-position
        /// groups rather than players directly.
        /// </summary>
        [JsonProperty("squad")]
        public IEnumerable<FieldPositionGroup> Players { get; set; } = Array.Empty<FieldPositionGroup>();
        [JsonProperty("unlistedPlayers")]
        public IEnumerable<Player> UnlistedPlayers { get; set; } = Array.Empty<Player>();
    }

    public class SquadList
    {

        [JsonProperty("status")]
        public SquadListStatus Status { get; set; }
        [JsonProperty("type")]
        public SquadListType Type { get; set; }


    }

    public class SquadPlayer
    {

        [JsonProperty("availableForNextMatch")]
        public bool AvailableForNextMatch { get; set; }
        /// <summary>
        /// JerseyNumber is an int here, while Player.ClubJerseyNumber is a string.
        /// </summary>
        [JsonProperty("jerseyNumber")]
        public int JerseyNumber { get; set; }
        [JsonProperty("player")]
        public Player Player { get; set; }
        [JsonProperty("squadList")]
        public SquadList SquadList { get; set; }


    }
}
