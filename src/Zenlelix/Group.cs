using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents a group
	/// </summary>
	public class Group : BaseZenlelixObject
	{
		/// <summary>
		///  represents the competition unique ID in which the match is played
		/// </summary>
		[JsonProperty("competitionId")]
		public string CompetitionId { get; set; }
		/// <summary>
		///  represents the group and league unique ID
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; }
		/// <summary>
		///  represents a league
		/// </summary>
		[JsonProperty("league")]
		public League League { get; set; }
		/// <summary>
		///  represents the metadata
		/// </summary>
		[JsonProperty("metaData")]
		public GroupMetadata MetaData { get; set; }
		/// <summary>
		/// represents the order of the group
		/// </summary>
		[JsonProperty("order")]
		public int Order { get; set; }
		[JsonProperty("phase")]
		public Phase Phase { get; set; }
		/// <summary>
		///  represents the round identifier of the group belongs to.
		/// </summary>
		[JsonProperty("roundId")]
		public string RoundId { get; set; }
		/// <summary>
		///  represents the season year of the group belongs to.
		/// </summary>
		[JsonProperty("seasonYear")]
		public string SeasonYear { get; set; }
		[JsonProperty("translations")]
		public NamesTranslations Translations { get; set; }
		[JsonProperty("type")]
		public Type Type { get; set; }
	}
}
