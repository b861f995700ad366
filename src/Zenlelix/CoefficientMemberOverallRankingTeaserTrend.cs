/*
 * Ranking trend with three upper-case JSON strings; DOWN is the zero default.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum CoefficientMemberOverallRankingTeaserTrend
    {
        [EnumMember(Value = "DOWN")]
        DOWN,

        [EnumMember(Value = "STABLE")]
        STABLE,

        [EnumMember(Value = "UP")]
        UP,
    }
}
