using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents a country
	/// </summary>
	public class Country
	{
		/// <summary>
		/// represents the big size country's flag URL.
		/// </summary>
		[JsonProperty("bigCountryFlagUrl")]
		public string BigCountryFlagUrl { get; set; }
		/// <summary>
		/// represents the small size country's flag URL
		/// </summary>
		[JsonProperty("countryFlagUrl")]
		public string CountryFlagUrl { get; set; }
		/// <summary>
		/// represents the country's FIFA code
		/// </summary>
		[JsonProperty("fifaCode")]
		public string FifaCode { get; set; }
		/// <summary>
		/// represents the ISO code of the country
		/// </summary>
		[JsonProperty("isoCode")]
		public string IsoCode { get; set; }
		/// <summary>
		/// represents the medium size country's flag URL.
		/// </summary>
		[JsonProperty("mediumCountryFlagUrl")]
		public string MediumCountryFlagUrl { get; set; }
		/// <summary>
		/// represents the status of the country
		/// </summary>
		[JsonProperty("status")]
		public CountryStatus Status { get; set; }
		/// <summary>
		/// represents the translation of an entity field
		/// </summary>
		[JsonProperty("translations")]
		public SimpleTranslations Translations { get; set; }
	}
}
