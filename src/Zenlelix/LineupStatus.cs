/*
 * Availability of a lineup entry: AVAILABLE 0, NOT_AVAILABLE 1, TACTICAL_AVAILABLE 2, each written
 * as its name.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum LineupStatus {
        [EnumMember(Value = "AVAILABLE")]
        AVAILABLE,
        [EnumMember(Value = "NOT_AVAILABLE")]
        NOT_AVAILABLE,
        [EnumMember(Value = "TACTICAL_AVAILABLE")]
        TACTICAL_AVAILABLE
    }
}
