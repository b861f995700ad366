/*
 * Phases a match can be in, including breaks between periods and the pre-match and full-time
 * states. Members are alphabetical, so the numbers do not follow play order: PRE_MATCH is 10,
 * FIRST_HALF is 5 and END_SECOND_HALF is 1. Comparing the integers therefore does not tell which
 * phase comes first.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum MatchPhase {
        [EnumMember(Value = "END_EXTRA_TIME_SECOND_HALF")]
        END_EXTRA_TIME_SECOND_HALF,
        [EnumMember(Value = "END_SECOND_HALF")]
        END_SECOND_HALF,
        [EnumMember(Value = "EXTRA_TIME_BREAK")]
        EXTRA_TIME_BREAK,
        /// <summary>
        /// Shares its string with GamePhase, but the numbers differ: EXTRA_TIME_FIRST_HALF is 3
        /// here and 0 there.
        /// </summary>
        [EnumMember(Value = "EXTRA_TIME_FIRST_HALF")]
        EXTRA_TIME_FIRST_HALF,
        [EnumMember(Value = "EXTRA_TIME_SECOND_HALF")]
        EXTRA_TIME_SECOND_HALF,
        [EnumMember(Value = "FIRST_HALF")]
        FIRST_HALF,
        [EnumMember(Value = "FULL_TIME")]
        FULL_TIME,
        [EnumMember(Value = "HALF_TIME_BREAK")]
        HALF_TIME_BREAK,
        [EnumMember(Value = "PAUSE")]
        PAUSE,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PRE_MATCH")]
        PRE_MATCH,
        [EnumMember(Value = "SECOND_HALF")]
        SECOND_HALF
    }
}
