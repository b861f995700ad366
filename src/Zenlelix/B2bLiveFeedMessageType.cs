/*
 * Single-member message type, written in JSON as "B2B_LIVE_FEED".
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum B2bLiveFeedMessageType
    {
        [EnumMember(Value = "B2B_LIVE_FEED")]
        B2B_LIVE_FEED,
    }
}
