/*
 * Coefficient scope, overall or seasonal, as upper-case JSON strings.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum CoefficientRange
    {
        [EnumMember(Value = "OVERALL")]
        OVERALL,

        [EnumMember(Value = "SEASONAL")]
        SEASONAL,

    }
}
