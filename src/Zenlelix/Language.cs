/*
 * Languages as upper-case two-letter ISO 639-1 codes, numbered alphabetically from DE at 0 to ZH
 * at 7, so the default value is DE.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum Language {
        [EnumMember(Value = "DE")]
        DE,
        [EnumMember(Value = "EN")]
        EN,
        [EnumMember(Value = "ES")]
        ES,
        [EnumMember(Value = "FR")]
        FR,
        [EnumMember(Value = "IT")]
        IT,
        [EnumMember(Value = "PT")]
        PT,
        [EnumMember(Value = "RU")]
        RU,
        [EnumMember(Value = "ZH")]
        ZH
    }
}
