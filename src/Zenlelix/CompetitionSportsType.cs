/*
 * Sport filter for competitions, with ALL at -1 so FOOTBALL is 0 and FUTSAL is 1.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum CompetitionSportsType {
        [EnumMember(Value = "ALL")]
        ALL = -1,
        [EnumMember(Value = "FOOTBALL")]
        FOOTBALL,
        [EnumMember(Value = "FUTSAL")]
        FUTSAL
    }
}
