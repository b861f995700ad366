// Stands in for the host statistics program's models, which can't be had here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Rensalio.Clock.Interfaces;
using Rensalio.Sports.Enums;
using Rensalio.Sports.Extensions;
using Rensalio.Sports.Interfaces;

namespace Rensalio.Sports.Models
{
    public class Team
    {
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public string OfficialName { get; set; }
        public string FullName { get; set; }
        public string RefName { get; set; }
        public string Initials { get; set; }
        public string OfficialInitials { get; set; }
        public Country Country { get; set; }
        public object Source { get; set; }
    }

    public class Country : ICountry
    {
        public string CountryCode { get; set; }
        public string OlympicCountryCode { get; set; }
        public string Name { get; set; }
        public string Nationality { get; set; }
    }

    public class CompetitionStage
    {
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public object Source { get; set; }
    }

    public class Referee : Person
    {
        public ERefereeFunction Function { get; set; }
    }

    public class Stadium
    {
        public string ExternalId { get; set; }
        public string Name { get; set; }
        public string NickName { get; set; }
        public string OfficialName { get; set; }
        public string RefName { get; set; }
        public string Location { get; set; }
        public int Capacity { get; set; }
        public string GPSCoordinates { get; set; }
        public object Source { get; set; }
    }

    public abstract class GamePersonBase<T> : IPerson
    {
        public string ExternalId { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string ShortName { get; set; }
        public string NickName { get; set; }
        public string FullName { get; set; }
        public string OfficialName { get; set; }
        public string RefName { get; set; }
        public object Source { get; set; }
    }

    public static class ModelsTools
    {
        /// <summary>The name to look a record up by: letters and digits only, upper-case, accents removed.</summary>
        public static string GetRefName(string name) =>
            name == null ? null : new string(name.Normalize(System.Text.NormalizationForm.FormD)
                .Where(c => char.IsLetterOrDigit(c) && CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                .ToArray()).ToUpperInvariant();
    }

    /// <summary>A game as the host hands it to the importer: its clock parts and its two teams.</summary>
    public class Game : IGame
    {
        public IClock Clock { get; set; }
        public IGameTeam HomeTeam { get; set; }
        public IGameTeam AwayTeam { get; set; }
    }

    public class GameClock : IClock
    {
        public IList<IClockPart> Parts { get; } = Enumerable.Range(0, 15).Select(n => (IClockPart)new ClockPart { Number = n }).ToList();
    }

    public class ClockPart : IClockPart
    {
        public int Number { get; set; }
    }

    public class GameTeam : IGameTeam
    {
        public string ExternalId { get; set; }
        public List<IGamePlayer> Players { get; } = new List<IGamePlayer>();
        IEnumerable<IGamePlayer> IGameTeam.Players => Players;
    }
}
