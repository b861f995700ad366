/*
 * Lineup roles; GOALKEEPER_CAPTAIN (2) is its own member and not CAPTAIN (0) combined with
 * GOALKEEPER (1), because this is not a flags enum.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum LineupPlayerType {
        [EnumMember(Value = "CAPTAIN")]
        CAPTAIN,
        [EnumMember(Value = "GOALKEEPER")]
        GOALKEEPER,
        [EnumMember(Value = "GOALKEEPER_CAPTAIN")]
        GOALKEEPER_CAPTAIN,
        [EnumMember(Value = "PLAYER")]
        PLAYER
    }
}
