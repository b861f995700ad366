/*
 * Members are alphabetical, not in order of play: EXTRA_TIME_FIRST_HALF is 0, while FIRST_HALF is
 * 2 and SECOND_HALF is 4, so comparing the numbers does not give match order.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    /// <summary>
    /// Enumeration that defines Zenlelix Digital API Game phases
    /// </summary>
    public enum GamePhase {
        [EnumMember(Value = "EXTRA_TIME_FIRST_HALF")]
        EXTRA_TIME_FIRST_HALF,
        [EnumMember(Value = "EXTRA_TIME_SECOND_HALF")]
        EXTRA_TIME_SECOND_HALF,
        [EnumMember(Value = "FIRST_HALF")]
        FIRST_HALF,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "SECOND_HALF")]
        SECOND_HALF
    }
}
