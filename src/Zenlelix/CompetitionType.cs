/*
 * Competition type filter; ALL is -1, which leaves CUP at 0 and LEAGUE at 1.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum CompetitionType {
        [EnumMember(Value = "ALL")]
        ALL = -1,
        [EnumMember(Value = "CUP")]
        CUP,
        [EnumMember(Value = "LEAGUE")]
        LEAGUE
    }
}
