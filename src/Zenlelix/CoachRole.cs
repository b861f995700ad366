/*
 * Staff roles as upper-case JSON strings. Through SafeStringEnumConverter, a role string with no
 * matching member reads as OTHER; for example, "TEAM_MANAGER" becomes OTHER.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Zenlelix
{
    [JsonConverter(typeof(SafeStringEnumConverter), CoachRole.OTHER)]
    public enum CoachRole
    {
        /// <summary>
        /// Codes follow declaration order: ASSISTANT_COACH is 0, OTHER is 6 and WAITER is 16.
        /// Inserting a member in the middle shifts every later code.
        /// </summary>
        [EnumMember(Value = "ASSISTANT_COACH")]
        ASSISTANT_COACH,

        [EnumMember(Value = "COACH")]
        COACH,

        [EnumMember(Value = "DOCTOR")]
        DOCTOR,

        [EnumMember(Value = "GOALKEEPER_COACH")]
        GOALKEEPER_COACH,

        [EnumMember(Value = "PHYSIO")]
        PHYSIO,

        [EnumMember(Value = "SECOND_ASSISTANT_COACH")]
        SECOND_ASSISTANT_COACH,

        /// <summary>
        /// OTHER is also the fallback, so a stored OTHER may come either from the string "OTHER" or
        /// from any unrecognised role.
        /// </summary>
        [EnumMember(Value = "OTHER")]
        OTHER,

        [EnumMember(Value = "FITNESS_COACH")]
        FITNESS_COACH,

        [EnumMember(Value = "ADMINISTRATOR")]
        ADMINISTRATOR,

        [EnumMember(Value = "KIT_MANAGER")]
        KIT_MANAGER,

        [EnumMember(Value = "VIDEO_TECHNICIAN")]
        VIDEO_TECHNICIAN,

        [EnumMember(Value = "MASSEUR")]
        MASSEUR,

        [EnumMember(Value = "ASSISTANT_PHYSIOTHERAPIST")]
        ASSISTANT_PHYSIOTHERAPIST,

        [EnumMember(Value = "EXERCISE_SCIENTIST")]
        EXERCISE_SCIENTIST,

        [EnumMember(Value = "DIRECTOR")]
        DIRECTOR,

        [EnumMember(Value = "SCOUTING_COORDINATOR")]
        SCOUTING_COORDINATOR,

        [EnumMember(Value = "WAITER")]
        WAITER,

    }
}
