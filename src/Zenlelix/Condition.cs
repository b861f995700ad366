using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a condition object.
    /// </summary>
    public class Condition : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the humidity.
        /// </summary>
        [JsonProperty("humidity")]
        public int Humidity { get; set; }

        /// <summary>
        /// Gets or sets the pitch condition.
        /// </summary>
        [JsonProperty("pitchCondition")]
        public PitchCondition PitchCondition { get; set; }

        /// <summary>
        /// Gets or sets the temperature.
        /// </summary>
        [JsonProperty("temperature")]
        public int Temperature { get; set; }

        /// <summary>
        /// Gets or sets the condition translations.
        /// </summary>
        [JsonProperty("translations")]
        public ConditionTranslations Translations { get; set; }

        /// <summary>
        /// Gets or sets the weather condition.
        /// </summary>
        [JsonProperty("weatherCondition")]
        public WeatherCondition WeatherCondition { get; set; }

        /// <summary>
        /// Gets or sets the wind speed.
        /// </summary>
        [JsonProperty("windSpeed")]
        public int WindSpeed { get; set; }
    }
}
