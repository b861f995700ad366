/*
 * Roles a match official can hold, including referees, assistants, video assistants, the fourth
 * official, timekeeper, observer and delegate. Unlike the other enums in this namespace, this one
 * names its own JSON converter, and Json.NET uses it whenever it reads or writes this type.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Zenlelix {
    /// <summary>
    /// Json.NET passes MatchOfficialRole.OTHER to the SafeStringEnumConverter constructor. The
    /// attribute applies wherever this enum is serialized, unless a property names another
    /// converter.
    /// </summary>
    [JsonConverter(typeof(SafeStringEnumConverter), MatchOfficialRole.OTHER)]
    public enum MatchOfficialRole {
        [EnumMember(Value = "ADDITIONAL_ASSISTANT_REFEREE_ONE")]
        ADDITIONAL_ASSISTANT_REFEREE_ONE,
        [EnumMember(Value = "ADDITIONAL_ASSISTANT_REFEREE_TWO")]
        ADDITIONAL_ASSISTANT_REFEREE_TWO,
        [EnumMember(Value = "ASSISTANT_REFEREE_ONE")]
        ASSISTANT_REFEREE_ONE,
        [EnumMember(Value = "ASSISTANT_REFEREE_TWO")]
        ASSISTANT_REFEREE_TWO,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE,
        /// <summary>
        /// The unnumbered ASSISTANT_VIDEO_ASSISTANT_REFEREE (4) sits beside numbered variants ONE,
        /// THREE and TWO (5, 6, 7); alphabetical order puts THREE before TWO.
        /// </summary>
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE_ONE")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE_ONE,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE_THREE")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE_THREE,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE_TWO")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE_TWO,
        [EnumMember(Value = "FOURTH_OFFICIAL")]
        FOURTH_OFFICIAL,
        [EnumMember(Value = "REFEREE")]
        REFEREE,
        [EnumMember(Value = "REFEREE_OBSERVER")]
        REFEREE_OBSERVER,
        /// <summary>
        /// REFEREE (9) and REFEREE_ONE, REFEREE_THREE and REFEREE_TWO (11, 12, 13) are all separate
        /// members, so a check for the main referee role matches only one of them.
        /// </summary>
        [EnumMember(Value = "REFEREE_ONE")]
        REFEREE_ONE,
        [EnumMember(Value = "REFEREE_THREE")]
        REFEREE_THREE,
        [EnumMember(Value = "REFEREE_TWO")]
        REFEREE_TWO,
        [EnumMember(Value = "TIMEKEEPER")]
        TIMEKEEPER,
        [EnumMember(Value = "ZENLELIX_DELEGATE")]
        ZENLELIX_DELEGATE,
        /// <summary>
        /// Placed after ZENLELIX_DELEGATE and out of alphabetical order, so it is 16.
        /// </summary>
        [EnumMember(Value = "VIDEO_ASSISTANT_REFEREE")]
        VIDEO_ASSISTANT_REFEREE,
        /// <summary>
        /// Last member, 17, and the value given to the converter in the attribute above.
        /// </summary>
        [EnumMember(Value = "OTHER")]
        OTHER
    }
}
