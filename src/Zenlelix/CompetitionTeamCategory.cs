/*
 * Competition team category, CLUB (0) or NATIONAL (1), serialized as those upper-case names.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum CompetitionTeamCategory {
        [EnumMember(Value = "CLUB")]
        CLUB,
        [EnumMember(Value = "NATIONAL")]
        NATIONAL
    }
}
