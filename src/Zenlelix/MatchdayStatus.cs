/*
 * Matchday state, ACTIVE (0, the default value) or INACTIVE (1).
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchdayStatus {
        [EnumMember(Value = "ACTIVE")]
        ACTIVE,
        [EnumMember(Value = "INACTIVE")]
        INACTIVE
    }
}
