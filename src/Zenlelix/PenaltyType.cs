/*
 * Penalty results, numbered 0 to 3; GOAL and SCORED are separate members with distinct strings,
 * and so are MISS and MISSED.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum PenaltyType {
        [EnumMember(Value = "GOAL")]
        GOAL,
        [EnumMember(Value = "MISS")]
        MISS,
        [EnumMember(Value = "MISSED")]
        MISSED,
        [EnumMember(Value = "SCORED")]
        SCORED
    }
}
