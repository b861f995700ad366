/*
 * Exposes a MatchStadium as an IStadiumHeader whose Id is derived from the venue id through
 * IdsManager.
 */
using System;
using System.Diagnostics;
using System.Linq;
using Rensalio.Interfaces;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools;

namespace Rensalio.Sports.Zenlelix
{
	[DebuggerDisplay("{Name}")]
	public class ZenlelixStadiumHeader : IStadiumHeader, IIdentifiable
	{
		public Guid Id { get; set; }
		/// <summary>
		/// Takes the first official-name entry, whatever its key, rather than one picked by
		/// language.
		/// </summary>
		public string Name => Venue.Translations.OfficialName.FirstOrDefault().Value;
		public MatchStadium Venue { get; }

		public ZenlelixStadiumHeader(MatchStadium venue)
		{
			Id = IdsManager.GetGuid(venue.Id);
			Venue = venue;
		}
	}
}
