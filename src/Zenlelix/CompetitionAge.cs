/*
 * Age bands with explicit codes; ALL is -1, outside the 0 and 1 of ADULT and YOUTH.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum CompetitionAge
    {
        [EnumMember(Value = "ALL")]
        ALL = -1,

        [EnumMember(Value = "ADULT")]
        ADULT = 0,

        [EnumMember(Value = "YOUTH")]
        YOUTH = 1,

    }
}
