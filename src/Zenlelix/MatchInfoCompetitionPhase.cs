/*
 * Competition phase filter with ALL at -1; PREQUALIFYING is last at 2, so in numeric order it
 * comes after TOURNAMENT (1).
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchInfoCompetitionPhase {
        [EnumMember(Value = "ALL")]
        ALL = -1,
        [EnumMember(Value = "QUALIFYING")]
        QUALIFYING,
        [EnumMember(Value = "TOURNAMENT")]
        TOURNAMENT,
        [EnumMember(Value = "PREQUALIFYING")]
        PREQUALIFYING
    }
}
