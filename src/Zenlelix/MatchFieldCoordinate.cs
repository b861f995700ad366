using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match field coordinate object.
    /// </summary>
    public struct MatchFieldCoordinate
    {
        /// <summary>
        /// Gets sr sets the horizontal position.
        /// </summary>
        [JsonProperty("x")]
        public int X { get; set; }

        /// <summary>
        /// Gets or sets the vertical position.
        /// </summary>
        [JsonProperty("y")]
        public int Y { get; set; }
    }
}
