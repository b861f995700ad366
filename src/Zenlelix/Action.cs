/*
 * Feed actions read from upper-case JSON strings; SafeStringEnumConverter turns any other string
 * into UNKNOWN.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Zenlelix
{
    [JsonConverter(typeof(SafeStringEnumConverter), Action.UNKNOWN)]
    public enum Action
    {
        [EnumMember(Value = "CREATE")]
        CREATE,

        [EnumMember(Value = "DELETE")]
        DELETE,

        [EnumMember(Value = "UPDATE")]
        UPDATE,

        /// <summary>
        /// UNKNOWN is -1, which keeps it apart from the implicit codes 0 to 2.
        /// </summary>
        UNKNOWN = -1
    }

    /// <summary>
    /// Has only UPDATE and carries no fallback converter attribute.
    /// </summary>
    public enum ActionPushService
    {
        [EnumMember(Value = "UPDATE")]
        UPDATE,
    }
}
