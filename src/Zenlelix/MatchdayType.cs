/*
 * Matchday kinds; UNKNOWN is the last member at 4, so the default value 0 is FINAL, not UNKNOWN.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchdayType {
        [EnumMember(Value = "FINAL")]
        FINAL,
        [EnumMember(Value = "FIRST_LEG")]
        FIRST_LEG,
        [EnumMember(Value = "MATCHDAY")]
        MATCHDAY,
        [EnumMember(Value = "SECOND_LEG")]
        SECOND_LEG,
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN
    }
}
