/*
 * Event category filter, ranging from ALL to narrower groups such as CARDS, GOALS or VAR. Unlike
 * the other ALL members in these enums, this ALL is not set to -1, so it is 0 and CARDS is 1.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum EventTypes {
        [EnumMember(Value = "ALL")]
        ALL,
        [EnumMember(Value = "CARDS")]
        CARDS,
        [EnumMember(Value = "GOALS")]
        GOALS,
        [EnumMember(Value = "LINEUP")]
        LINEUP,
        [EnumMember(Value = "MAIN")]
        MAIN,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PHASES")]
        PHASES,
        [EnumMember(Value = "RED_CARDS")]
        RED_CARDS,
        [EnumMember(Value = "VAR")]
        VAR
    }
}
