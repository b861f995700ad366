/*
 * Kinds of actor, mapped to upper-case JSON strings by EnumMember; unlike Action, no fallback
 * converter is attached.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public enum Actors
    {
        [EnumMember(Value = "MATCH")]
        MATCH,

        [EnumMember(Value = "OFFICIAL")]
        OFFICIAL,

        [EnumMember(Value = "PLAYER")]
        PLAYER,

        [EnumMember(Value = "STAFF")]
        STAFF,

        [EnumMember(Value = "TEAM")]
        TEAM,
    }
}
