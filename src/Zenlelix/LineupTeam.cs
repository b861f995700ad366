using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a lineup team object.
    /// </summary>
    public class LineupTeam : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the bench.
        /// </summary>
        [JsonProperty("bench")]
        public IEnumerable<LineupPlayer> Bench { get; set; } = Array.Empty<LineupPlayer>();

        /// <summary>
        /// Gets or sets the coaches.
        /// </summary>
        [JsonProperty("coaches")]
        public IEnumerable<Coach> Coaches { get; set; } = Array.Empty<Coach>();

        /// <summary>
        /// Gets or sets the staff.
        /// </summary>
        [JsonProperty("staff")]
        public IEnumerable<Coach> Staff { get; set; } = Array.Empty<Coach>();

        /// <summary>
        /// Gets or sets the field.
        /// </summary>
        [JsonProperty("field")]
        public IEnumerable<LineupPlayer> Field { get; set; } = Array.Empty<LineupPlayer>();

        /// <summary>
        /// Gets or sets the shirt color.
        /// </summary>
        [JsonProperty("shirtColor")]
        public string ShirtColor { get; set; }

        /// <summary>
        /// Gets or sets the team.
        /// </summary>
        [JsonProperty("team")]
        public Team Team { get; set; }

        /// <summary>
        /// Gets or sets the kit image url.
        /// </summary>
        [JsonProperty("kitImageUrl")]
        public string KitImageUrl { get; set; }

        /// <summary>
        /// The team id.
        /// </summary>
        [JsonProperty("teamId")]
        public string TeamId { get; set; }
    }
}
