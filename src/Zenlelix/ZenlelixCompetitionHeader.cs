using System;
using System.Collections.Generic;
using System.Linq;
using Rensalio.Interfaces;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools;
using Rensalio.Sports.Tools.Enums;

namespace Rensalio.Sports.Zenlelix
{
	[System.Diagnostics.DebuggerDisplay("{Name}")]
	public class ZenlelixCompetitionHeader : ICompetitionHeader, IIdentifiable
	{
		public Guid Id { get; }
		
		/// <summary>
		/// Competition name + country name in parentheses if competition is <see cref="CompetitionRegion.DOMESTIC" />
		/// </summary>
		public string Name
		{
			get
			{
				if (Competition.Region == CompetitionRegion.DOMESTIC)
				{
					// Domestic competitions show the metadata name followed by the translated country
					// name in parentheses, e.g. "Name (Country)"; the parentheses are added even
					// when the translation is empty.
					return Competition.MetaData.Name + $" ({GetName(Competition.Translations.CountryName)})";
				}

				return GetName(Competition.Translations.Name);
			}
		}

		public IList<IStageHeader> Stages { get; }
		public Competition Competition { get; }

		public EZenlelixLanguage Language { get; }

		public ZenlelixCompetitionHeader(Competition competition, EZenlelixLanguage language)
		{
			Id = IdsManager.GetGuid(competition.Id);
			Competition = competition;
			Language = language;
			// Starts empty; stages are added by the caller after construction.
			Stages = new List<IStageHeader>();
		}

		private string GetName(IDictionary<string, string> names)
		{
			// Missing dictionary or missing language key yields an empty string instead of
			// throwing.
			if (names == null || !names.ContainsKey(Language.ToString()))
				return string.Empty;

			// The key is the enum name of Language, so dictionary keys must match the enum member
			// names exactly.
			var name = names.First(x => x.Key == Language.ToString()).Value;

			if (string.IsNullOrEmpty(name)) return "";

			return name.Trim();
		}

		public override string ToString()
		{
			return Name ?? "";
		}
	}
}
