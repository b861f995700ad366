/*
 * Regions with explicit codes 0 to 2 plus ALL at -1; ECompetitionRegionConverter parses these
 * names without regard to case.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix
{
    public enum CompetitionRegion
    {
        [EnumMember(Value = "ALL")]
        ALL = -1,

        [EnumMember(Value = "CONTINENTAL")]
        CONTINENTAL = 0,

        [EnumMember(Value = "DOMESTIC")]
        DOMESTIC = 1,

        [EnumMember(Value = "WORLDWIDE")]
        WORLDWIDE = 2,

    }
}
