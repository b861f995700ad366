/*
 * Two-state value, NOT_OFFICIALIZED 0 and OFFICIALIZED 1, so an unset field reads as
 * NOT_OFFICIALIZED.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchInfoOfficialized {
        [EnumMember(Value = "NOT_OFFICIALIZED")]
        NOT_OFFICIALIZED,
        [EnumMember(Value = "OFFICIALIZED")]
        OFFICIALIZED
    }
}
