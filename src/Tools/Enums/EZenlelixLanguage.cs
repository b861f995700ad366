/*
 * Eight content languages named by two-letter code and numbered 0 to 7, each with an English
 * display name for GetDescription; EN is the zero default.
 */
using System.ComponentModel;

namespace Rensalio.Sports.Tools.Enums
{
    public enum EZenlelixLanguage
    {
        [Description("English")]
        EN = 0,
        [Description("French")]
        FR = 1, 
        [Description("German")]
        DE = 2, 
        [Description("Spanish")]
        ES = 3, 
        [Description("Portuguese")]
        PT = 4, 
        [Description("Italian")]
        IT = 5, 
        [Description("Russian")]
        RU = 6, 
        [Description("Chinese")]
        ZH = 7
    }

}
