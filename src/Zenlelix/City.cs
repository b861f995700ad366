using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	public class City : BaseZenlelixObject
	{
		/// <summary>
		///  represents the country code a city is belongs
		/// </summary>
		[JsonProperty("countryCode")]
		public string CountryCode { get; set; }
		/// <summary>
		///  represents the entity unique ID
		/// </summary>
		[JsonProperty("id")]
		public string Id { get; set; }
		/// <summary>
		///  represents the translation of a city name
		/// </summary>
		[JsonProperty("translations")]
		public Translations Translations { get; set; }
	}
}
