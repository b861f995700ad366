/*
 * Sex filter for competitions; ALL is set to -1, so FEMALE is 0 and MALE is 1.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum CompetitionSex {
        [EnumMember(Value = "ALL")]
        ALL = -1,
        [EnumMember(Value = "FEMALE")]
        FEMALE,
        [EnumMember(Value = "MALE")]
        MALE
    }
}
