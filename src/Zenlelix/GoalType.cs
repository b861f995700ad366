/*
 * Goal kinds, where OWN and OWN_GOAL (1, 2) and PENALTY and PENALTY_GOAL (3, 4) are separate
 * members, so a test for one never matches its partner.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum GoalType {
        [EnumMember(Value = "GOAL")]
        GOAL,
        [EnumMember(Value = "OWN")]
        OWN,
        [EnumMember(Value = "OWN_GOAL")]
        OWN_GOAL,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PENALTY_GOAL")]
        PENALTY_GOAL,
        [EnumMember(Value = "SCORED")]
        SCORED
    }
}
