/*
 * Single-member message type, written in JSON as "B2B_MATCH_STATE".
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum B2bMatchStateMessageType
    {
        [EnumMember(Value = "B2B_MATCH_STATE")]
        B2B_MATCH_STATE,
    }
}
