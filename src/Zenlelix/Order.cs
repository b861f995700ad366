/*
 * Sort direction, ASC 0 or DESC 1, serialized as those names.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum Order {
        [EnumMember(Value = "ASC")]
        ASC,
        [EnumMember(Value = "DESC")]
        DESC
    }
}
