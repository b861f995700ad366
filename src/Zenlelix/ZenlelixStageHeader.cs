/*
 * Wraps a Round as an IStageHeader. Its dates read through to the round, and Parent is left for
 * callers to set.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Rensalio.Interfaces;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools;

namespace Rensalio.Sports.Zenlelix
{
	[DebuggerDisplay("{Name}")]
	public class ZenlelixStageHeader : IStageHeader, IIdentifiable
	{
		public Guid Id { get; }
		public string Name => ConvertToTitleCase(Round.MetaData.Name);
		public IStageHeader Parent { get; set; }
		public DateTime StartDate => Round.DateFrom;
		public DateTime EndDate => Round.DateTo;
		public Round Round { get; }

		public ZenlelixStageHeader(Round round)
		{
			Id = IdsManager.GetGuid(round.Id);
			Round = round;
		}

		/// <summary>
		/// Title-cases the text with en-US rules, so "group stage" becomes "Group Stage". Words
		/// already in capitals, such as "FINAL", stay unchanged. A null or empty name gives an
		/// empty string.
		/// </summary>
		private static string ConvertToTitleCase(string str)
		{
			if (string.IsNullOrEmpty(str))
				return string.Empty;

			TextInfo textInfo = new CultureInfo("en-us", false).TextInfo;

			return textInfo.ToTitleCase(str);
		}
	}
}
