/*
 * Wraps a Season as an ICompetitionSeasonHeader. The Id is derived from the season's id through
 * IdsManager. Every other property reads through to the wrapped Season on each access, so later
 * changes to that Season show up here.
 */
using System;
using System.Diagnostics;
using Rensalio.Interfaces;
using Rensalio.Sports.Tools;
using Rensalio.Sports.Zenlelix.Interfaces;

namespace Rensalio.Sports.Zenlelix
{
	[DebuggerDisplay("{Name}")]
	public class ZenlelixCompetitionSeasonHeader : ICompetitionSeasonHeader, IIdentifiable
	{
		public Guid Id { get; }
		public string Name => Season.Name;
		public Season Season { get; }
		public string Year => Season.SeasonYear;
		public string CompetitionId => Season.CompetitionId;
		public string ShortName => Season.ShortName;
		public DateTime StartDate => Season.StartDate;
		public DateTime EndDate => Season.EndDate;

		public ZenlelixCompetitionSeasonHeader(Season season)
		{
			Id = IdsManager.GetGuid(season.Id);
			Season = season;
		}

		public override string ToString()
		{
			// A null short name prints as an empty string.
			return ShortName ?? "";
		}
	}
}
