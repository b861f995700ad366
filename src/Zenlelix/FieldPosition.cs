/*
 * Player field positions, numbered alphabetically from DEFENDER (0) to MIDFIELDER (3), not in the
 * order players line up.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum FieldPosition {
        [EnumMember(Value = "DEFENDER")]
        DEFENDER,
        [EnumMember(Value = "FORWARD")]
        FORWARD,
        [EnumMember(Value = "GOALKEEPER")]
        GOALKEEPER,
        [EnumMember(Value = "MIDFIELDER")]
        MIDFIELDER
    }
}
