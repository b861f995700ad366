/*
 * Match states, numbered alphabetically from ABANDONED 0 to UPCOMING 7. UNKNOWN is 6, not 0, so
 * the default value of an unset MatchStatus is ABANDONED.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchStatus {
        [EnumMember(Value = "ABANDONED")]
        ABANDONED,
        [EnumMember(Value = "CANCELED")]
        CANCELED,
        [EnumMember(Value = "FINISHED")]
        FINISHED,
        [EnumMember(Value = "LIVE")]
        LIVE,
        [EnumMember(Value = "POSTPONED")]
        POSTPONED,
        [EnumMember(Value = "SUSPENDED")]
        SUSPENDED,
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN,
        [EnumMember(Value = "UPCOMING")]
        UPCOMING
    }
}
