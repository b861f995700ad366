/*
 * Match kinds; because members are alphabetical, FIRST_LEG is 0 and SECOND_LEG is 3, with
 * GROUP_STAGE and REPLAY between them.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchType {
        [EnumMember(Value = "FIRST_LEG")]
        FIRST_LEG,
        [EnumMember(Value = "GROUP_STAGE")]
        GROUP_STAGE,
        [EnumMember(Value = "REPLAY")]
        REPLAY,
        [EnumMember(Value = "SECOND_LEG")]
        SECOND_LEG,
        [EnumMember(Value = "SINGLE")]
        SINGLE
    }
}
