using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	/// <summary>
	/// represents the translations of the unit
	/// </summary>
	public class FieldPositionGroupTranslations
	{
		[JsonProperty("fieldPosition")]
		public IDictionary<string, string> FieldPosition { get; set; } = new Dictionary<string, string>();
	}
}
