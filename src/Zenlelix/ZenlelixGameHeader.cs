/*
 * Builds an IGameHeader from a Match in a single constructor pass. The match id becomes the Guid
 * Id, and both teams are wrapped in ZenlelixTeamHeader along with their badge bytes. Score, game
 * day, kick-off time and status are read out once, at construction.
 */
using System;
using System.Diagnostics;
using Rensalio.Interfaces;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools;
using Rensalio.Sports.Tools.Extensions;

namespace Rensalio.Sports.Zenlelix
{
	[DebuggerDisplay("{HomeTeam.ShortName} {AwayTeam.ShortName}")]
	public class ZenlelixGameHeader : IGameHeader, IIdentifiable
	{
		public Guid Id { get; }

		public ITeamHeader HomeTeam { get; }
		public ITeamHeader AwayTeam { get; }
		public int HomeTeamScore { get; }
		public int AwayTeamScore { get; }
		public IStadiumHeader Stadium { get; }
		public Guid CompetitionId { get; }
		public Guid StageId { get; }
		public string GameDay { get; }
		public string City { get; }
		public DateTime DateTime { get; set; }
		public string Status { get; set; }
		public Match Match { get; }
		public string SeasonYear { get; }

		public ZenlelixGameHeader(Match match, string seasonYear, byte[] homeBadge, byte[] awayBadge)
		{
			Id = IdsManager.GetGuid(match.Id);

			Match = match;
			HomeTeam = new ZenlelixTeamHeader(match.HomeTeam, homeBadge);
			AwayTeam = new ZenlelixTeamHeader(match.AwayTeam, awayBadge);

			// If the match has no stadium, Stadium stays null.
			if (match.Stadium != null) Stadium = new ZenlelixStadiumHeader(match.Stadium);

			// A missing Score or Total falls back to 0, so a match with no score yet reads 0-0.
			HomeTeamScore = match?.Score?.Total?.Home ?? 0;
			AwayTeamScore = match?.Score?.Total?.Away ?? 0;
			GameDay = match.Round.MetaData.Name;
			DateTime = match.KickOffTime.DateTime;
			SeasonYear = seasonYear;
			// Holds the GetDescription text for the status rather than the enum value.
			Status = match.Status.GetDescription();
		}

		public override string ToString()
		{
			return HomeTeam.ShortName + " vs " + AwayTeam.ShortName;
		}
	}
}
