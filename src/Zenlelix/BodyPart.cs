/*
 * Body parts as upper-case JSON strings; HEAD is zero and so the default, and no fallback
 * converter is attached.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public enum BodyPart
    {
        [EnumMember(Value = "HEAD")]
        HEAD,

        [EnumMember(Value = "LEFT")]
        LEFT,

        [EnumMember(Value = "OTHER")]
        OTHER,

        [EnumMember(Value = "RIGHT")]
        RIGHT,

    }
}
