/*
 * Six coefficient kinds as upper-case JSON strings, coded 0 to 5 in declaration order with FUTELO
 * first.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum CoefficientType
    {
        [EnumMember(Value = "FUTELO")]
        FUTELO,

        [EnumMember(Value = "MEN_ASSOCIATION")]
        MEN_ASSOCIATION,

        [EnumMember(Value = "MEN_CLUB")]
        MEN_CLUB,

        [EnumMember(Value = "MEN_CLUB_TEN_YEARS")]
        MEN_CLUB_TEN_YEARS,

        [EnumMember(Value = "WOMEN_ASSOCIATION")]
        WOMEN_ASSOCIATION,

        [EnumMember(Value = "WOMEN_CLUB")]
        WOMEN_CLUB,
    }
}
