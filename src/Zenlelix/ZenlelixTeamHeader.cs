/*
 * Wraps a Team and its optional badge bytes as an ITeamHeader.
 */
using System;
using System.Diagnostics;
using Rensalio.Interfaces;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools;

namespace Rensalio.Sports.Zenlelix
{
	[DebuggerDisplay("{ShortName}")]
	public class ZenlelixTeamHeader : ITeamHeader, IIdentifiable
	{
		public Guid Id { get; }
		public string ShortName => Team?.InternationalName;
		public byte[] BadgeData { get; }
		public Team Team { get; }

		public ZenlelixTeamHeader(Team team, byte[] badge = null)
		{
			// A null team leaves Id as Guid.Empty and makes ShortName null, without throwing.
			if (team != null) Id = IdsManager.GetGuid(team.Id);

			Team = team;
			BadgeData = badge;
		}
	}
}
