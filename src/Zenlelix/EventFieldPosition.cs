using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    /// <summary>
    /// Represents a match event field position object.
    /// </summary>
    public class EventFieldPosition : BaseZenlelixObject
    {
        /// <summary>
        /// Gets or sets the Coordinate.
        /// </summary>
        [JsonProperty("coordinate")]
        public MatchFieldCoordinate Coordinate { get; set; }

        /// <summary>
        /// Gets or sets the Destination Coordinate.
        /// </summary>
        [JsonProperty("coordinateDestination")]
        public MatchFieldCoordinateDestination CoordinateDestination { get; set; }

        /// <summary>
        /// Gets or sets the Origin Coordinate
        /// </summary>
        [JsonProperty("coordinateOrigin")]
        public MatchFieldCoordinate CoordinateOrigin { get; set; }

        /// <summary>
        /// Gets or sets the Distance, length of the path covered.
        /// </summary>
        [JsonProperty("distance")]
        public int Distance { get; set; }

        /// <summary>
        /// Gets or sets the Zone.
        /// </summary>
        [JsonProperty("zone")]
        public FieldPositionZone Zone { get; set; }
    }
}
