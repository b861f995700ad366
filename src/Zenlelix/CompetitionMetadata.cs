using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents metadata of a competition
	/// </summary>
	public class CompetitionMetadata
	{
		/// <summary>
		/// represents the name of the competition
		/// </summary>
		[JsonProperty("name")]
		public string Name { get; set; }
		/// <summary>
		/// represents the phase of a competition, is used to identify the preliminary parts of the competitions
		/// </summary>
		[JsonProperty("phase")]
		public Phase Phase { get; set; }
	}
}
