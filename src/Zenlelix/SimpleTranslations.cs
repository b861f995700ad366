using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	///  represents the translation of an entity field
	/// </summary>
	public class SimpleTranslations
	{
		/// <summary>
		/// represents the country name
		/// </summary>
		[JsonProperty("countryName")]
		public IDictionary<string, string> CountryName { get; set; } = new Dictionary<string, string>();
	}
}
