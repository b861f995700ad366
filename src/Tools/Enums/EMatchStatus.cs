/*
 * Match statuses with display texts for GetDescription. The codes are explicit and not
 * consecutive, for example Live is 3 and OnAir is 11, so casts from stored integers must use
 * exactly these codes.
 */
using System.ComponentModel;

namespace Rensalio.Sports.Tools.Enums
{
    public enum EMatchStatus
    {
        [Description("Played")] Played = 0,
        [Description("To Be Played")] ToBePlayed = 1,
        [Description("Live")] Live = 3,
        [Description("On Air")] OnAir = 11,
        [Description("Line-ups")] LineUps = 12,
        [Description("Abandoned")] Abandoned = 4,
        [Description("Postponed")] Postponed = 7,
        [Description("Cancelled")] Cancelled = 8,
        [Description("Postponed")] Abandoned2 = 26
    }
}
