using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	public class FieldPositionGroup
	{
		/// <summary>
		///  represents the field position
		/// </summary>
		[JsonProperty("fieldPosition")]
		public FieldPosition FieldPosition { get; set; }
		/// <summary>
		///  represents the translations of the unit
		/// </summary>
		[JsonProperty("translations")]
		public FieldPositionGroupTranslations Translations { get; set; }
		/// <summary>
		/// represents the list of the available player
		/// </summary>
		[JsonProperty("players")]
		public IEnumerable<SquadPlayer> Players { get; set; } = System.Array.Empty<SquadPlayer>();
	}
}
