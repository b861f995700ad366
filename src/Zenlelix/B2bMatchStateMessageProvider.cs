/*
 * Single-member provider, written in JSON as "B2B_PUSH".
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum B2bMatchStateMessageProvider
    {
        [EnumMember(Value = "B2B_PUSH")]
        B2B_PUSH,
    }
}
