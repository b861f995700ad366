/*
 * Pitch zones, most of them in ATTACKING and DEFENSIVE pairs for the same area: left or right of a
 * penalty area, the goalie area, midfield, and outside left or right. Because members are
 * alphabetical, each pair sits side by side. For example, GOALIE_AREA_ATTACKING is 4 and
 * GOALIE_AREA_DEFENSIVE is 5.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum FieldPositionZone {
        [EnumMember(Value = "AREA_LEFT_OF_THE_ATTACKING_PENALTY_AREA")]
        AREA_LEFT_OF_THE_ATTACKING_PENALTY_AREA,
        [EnumMember(Value = "AREA_LEFT_OF_THE_DEFENSIVE_PENALTY_AREA")]
        AREA_LEFT_OF_THE_DEFENSIVE_PENALTY_AREA,
        [EnumMember(Value = "AREA_RIGHT_OF_THE_ATTACKING_PENALTY_AREA")]
        AREA_RIGHT_OF_THE_ATTACKING_PENALTY_AREA,
        [EnumMember(Value = "AREA_RIGHT_OF_THE_DEFENSIVE_PENALTY_AREA")]
        AREA_RIGHT_OF_THE_DEFENSIVE_PENALTY_AREA,
        [EnumMember(Value = "GOALIE_AREA_ATTACKING")]
        GOALIE_AREA_ATTACKING,
        [EnumMember(Value = "GOALIE_AREA_DEFENSIVE")]
        GOALIE_AREA_DEFENSIVE,
        [EnumMember(Value = "MIDFIELD_ATTACKING")]
        MIDFIELD_ATTACKING,
        [EnumMember(Value = "MIDFIELD_DEFENSIVE")]
        MIDFIELD_DEFENSIVE,
        [EnumMember(Value = "OUTSIDE_LEFT_ATTACKING")]
        OUTSIDE_LEFT_ATTACKING,
        [EnumMember(Value = "OUTSIDE_LEFT_DEFENSIVE")]
        OUTSIDE_LEFT_DEFENSIVE,
        [EnumMember(Value = "OUTSIDE_RIGHT_ATTACKING")]
        OUTSIDE_RIGHT_ATTACKING,
        [EnumMember(Value = "OUTSIDE_RIGHT_DEFENSIVE")]
        OUTSIDE_RIGHT_DEFENSIVE,
        /// <summary>
        /// PENALTY_SPOT (12) has no ATTACKING suffix, unlike its partner PENALTY_SPOT_DEFENSIVE
        /// (13), so the name ending does not always give the side.
        /// </summary>
        [EnumMember(Value = "PENALTY_SPOT")]
        PENALTY_SPOT,
        [EnumMember(Value = "PENALTY_SPOT_DEFENSIVE")]
        PENALTY_SPOT_DEFENSIVE
    }
}
