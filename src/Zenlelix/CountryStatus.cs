/*
 * Country entry state, CURRENT (0) or HISTORICAL (1), written by those names when serialized.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum CountryStatus {
        [EnumMember(Value = "CURRENT")]
        CURRENT,
        [EnumMember(Value = "HISTORICAL")]
        HISTORICAL
    }
}
