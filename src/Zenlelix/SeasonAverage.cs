/*
 * Holds a season average value and its minute frequency, both kept as unparsed strings.
 */
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class SeasonAverage : BaseZenlelixObject
    {

        [JsonProperty("minuteFrequency")]
        public string MinuteFrequency { get; set; }
        [JsonProperty("value")]
        public string Value { get; set; }
    }

}
