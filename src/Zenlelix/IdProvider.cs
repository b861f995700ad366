/*
 * Two identifier providers, FAME (0) and OPTA (1), serialized by name.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum IdProvider {
        [EnumMember(Value = "FAME")]
        FAME,
        [EnumMember(Value = "OPTA")]
        OPTA
    }
}
