using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents a league
	/// </summary>
	public class League : BaseZenlelixObject
	{
		/// <summary>
		/// represents the league's ID
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; }
		/// <summary>
		///  represents the metadata
		/// </summary>
		[JsonProperty("metaData")]
		public LeagueMetadata MetaData { get; set; }
		/// <summary>
		///  represents the order of the league
		/// </summary>
		[JsonProperty("order")]
		public int Order { get; set; }
		/// <summary>
		///  represents the round identifier of the league belongs to.
		/// </summary>
		[JsonProperty("roundId")]
		public string RoundId { get; set; }
		/// <summary>
		/// represents the translations of the unit
		/// </summary>
		[JsonProperty("translations")]
		public NamesTranslations Translations { get; set; }
}
}
