/*
 * Top-level coefficient payload: the member entries plus the last update date, which is kept as a
 * raw string.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
	public class CoefficientTeaser
	{
		[JsonProperty("lastUpdateDate")]
		public string LastUpdateDate { get; set; }
		/// <summary>
		/// Stays empty until the JSON supplies members.
		/// </summary>
		[JsonProperty("members")]
		public IEnumerable<CoefficientMemberTeaser> Members { get; set; } = System.Array.Empty<CoefficientMemberTeaser>();
	}
}
