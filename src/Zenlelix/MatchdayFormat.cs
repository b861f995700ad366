/*
 * Regulation formats for a matchday. Each combines a base rule set (unprefixed, FUTSAL_ or U_17_)
 * with whether extra time, penalties or both can follow. Every base set has the same four
 * variants: REGULAR, EXTRA_TIME, EXTRA_TIME_WITH_PENALTIES and PENALTIES_WITHOUT_EXTRA_TIME.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchdayFormat {
        [EnumMember(Value = "EXTRA_TIME")]
        EXTRA_TIME,
        [EnumMember(Value = "EXTRA_TIME_WITH_PENALTIES")]
        EXTRA_TIME_WITH_PENALTIES,
        [EnumMember(Value = "FUTSAL_EXTRA_TIME")]
        FUTSAL_EXTRA_TIME,
        [EnumMember(Value = "FUTSAL_EXTRA_TIME_WITH_PENALTIES")]
        FUTSAL_EXTRA_TIME_WITH_PENALTIES,
        [EnumMember(Value = "FUTSAL_PENALTIES_WITHOUT_EXTRA_TIME")]
        FUTSAL_PENALTIES_WITHOUT_EXTRA_TIME,
        [EnumMember(Value = "FUTSAL_REGULAR")]
        FUTSAL_REGULAR,
        /// <summary>
        /// Alphabetical order splits the unprefixed set: its EXTRA_TIME variants are 0 and 1, the
        /// FUTSAL_ members follow at 2 to 5, and PENALTIES_WITHOUT_EXTRA_TIME and REGULAR come
        /// after them at 6 and 7.
        /// </summary>
        [EnumMember(Value = "PENALTIES_WITHOUT_EXTRA_TIME")]
        PENALTIES_WITHOUT_EXTRA_TIME,
        [EnumMember(Value = "REGULAR")]
        REGULAR,
        [EnumMember(Value = "U_17_EXTRA_TIME")]
        U_17_EXTRA_TIME,
        [EnumMember(Value = "U_17_EXTRA_TIME_WITH_PENALTIES")]
        U_17_EXTRA_TIME_WITH_PENALTIES,
        [EnumMember(Value = "U_17_PENALTIES_WITHOUT_EXTRA_TIME")]
        U_17_PENALTIES_WITHOUT_EXTRA_TIME,
        [EnumMember(Value = "U_17_REGULAR")]
        U_17_REGULAR
    }
}
