/*
 * Detail values that qualify a match event, such as the kind of foul, restart, shot result or
 * goal. Each member carries an EnumMember string equal to its name, and serializers that honour
 * EnumMember write that string instead of the number. Members are alphabetical and numbered
 * implicitly from CAUSING_GOAL at 0 to VIOLENT_PLAY at 38. Inserting a member anywhere but the end
 * renumbers every member after it, which changes any integer value stored or compared elsewhere.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum EventSubType {
        [EnumMember(Value = "CAUSING_GOAL")]
        CAUSING_GOAL,
        [EnumMember(Value = "CHARGING_OPPONENT")]
        CHARGING_OPPONENT,
        [EnumMember(Value = "COMPLETED")]
        COMPLETED,
        [EnumMember(Value = "CORNER")]
        CORNER,
        [EnumMember(Value = "CROSSBAR")]
        CROSSBAR,
        [EnumMember(Value = "DANGEROUS_PLAY")]
        DANGEROUS_PLAY,
        [EnumMember(Value = "DIRECT_FREE_KICK")]
        DIRECT_FREE_KICK,
        [EnumMember(Value = "DISSENT")]
        DISSENT,
        [EnumMember(Value = "ENTERING_WITHOUT_PERMISSION")]
        ENTERING_WITHOUT_PERMISSION,
        [EnumMember(Value = "FAILED")]
        FAILED,
        [EnumMember(Value = "FAST_ATTACK")]
        FAST_ATTACK,
        [EnumMember(Value = "FOUL_PLAY")]
        FOUL_PLAY,
        /// <summary>
        /// FREE_KICK (12) is separate from DIRECT_FREE_KICK (6) and INDIRECT_FREE_KICK (20), so a
        /// test for one of these never matches the others.
        /// </summary>
        [EnumMember(Value = "FREE_KICK")]
        FREE_KICK,
        [EnumMember(Value = "FREE_KICK_DISTANCE")]
        FREE_KICK_DISTANCE,
        [EnumMember(Value = "FULL_TIME")]
        FULL_TIME,
        [EnumMember(Value = "GOAL")]
        GOAL,
        [EnumMember(Value = "GOALKEEPER")]
        GOALKEEPER,
        [EnumMember(Value = "HANDBALL")]
        HANDBALL,
        [EnumMember(Value = "HOLDING_OPPONENT")]
        HOLDING_OPPONENT,
        [EnumMember(Value = "IMPROPER_CONDUCT")]
        IMPROPER_CONDUCT,
        [EnumMember(Value = "INDIRECT_FREE_KICK")]
        INDIRECT_FREE_KICK,
        [EnumMember(Value = "KICKING_BALL_AWAY")]
        KICKING_BALL_AWAY,
        /// <summary>
        /// MISS (22) and MISSED (23) are distinct members with distinct strings, so a check for one
        /// does not match the other.
        /// </summary>
        [EnumMember(Value = "MISS")]
        MISS,
        [EnumMember(Value = "MISSED")]
        MISSED,
        /// <summary>
        /// OWN (24) and OWN_GOAL (25) are likewise separate values that both read as own goals.
        /// </summary>
        [EnumMember(Value = "OWN")]
        OWN,
        [EnumMember(Value = "OWN_GOAL")]
        OWN_GOAL,
        [EnumMember(Value = "PAUSED")]
        PAUSED,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PENALTY_GOAL")]
        PENALTY_GOAL,
        [EnumMember(Value = "PENALTY_SECOND_MARK")]
        PENALTY_SECOND_MARK,
        [EnumMember(Value = "POST")]
        POST,
        [EnumMember(Value = "PUSHING_OPPONENT")]
        PUSHING_OPPONENT,
        [EnumMember(Value = "ROUGH_PLAY")]
        ROUGH_PLAY,
        /// <summary>
        /// SCORED (33) is separate from GOAL (15) and PENALTY_GOAL (28).
        /// </summary>
        [EnumMember(Value = "SCORED")]
        SCORED,
        [EnumMember(Value = "SUSPENDED")]
        SUSPENDED,
        [EnumMember(Value = "TIMEOUT")]
        TIMEOUT,
        [EnumMember(Value = "TIME_WASTING")]
        TIME_WASTING,
        [EnumMember(Value = "TRIP_OPPONENT")]
        TRIP_OPPONENT,
        [EnumMember(Value = "VIOLENT_PLAY")]
        VIOLENT_PLAY,
    }
}
