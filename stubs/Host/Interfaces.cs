// Stands in for the host statistics program's interfaces, which can't be had here: only the members the importer uses.
using System;
using System.Collections.Generic;
using System.Windows;
using Rensalio.Clock.Interfaces;
using Rensalio.Sports.Enums;

namespace Rensalio.Interfaces
{
    public interface IIdentifiable
    {
        Guid Id { get; }
    }
}

namespace Rensalio.Clock.Interfaces
{
    public interface IClockPart
    {
        int Number { get; }
    }

    public interface IClock
    {
        IList<IClockPart> Parts { get; }
    }
}

namespace Rensalio.Sports.Interfaces
{
    public interface ICompetitionHeader { }

    public interface IStageHeader { }

    public interface IGameHeader { }

    public interface IStadiumHeader { }

    public interface ITeamHeader
    {
        string ShortName { get; }
    }

    public interface ICountry
    {
        string OlympicCountryCode { get; }
        string CountryCode { get; }
        string Nationality { get; }
    }

    public interface IPerson { }

    public interface IPlayer
    {
        int Number { get; set; }
    }

    public interface IFootballPlayer : IPlayer
    {
        EFootballPlayerPosition Position { get; set; }
    }

    public interface IFootballGamePlayer
    {
        Point TacticPosition { get; set; }
    }

    public interface IFootballCoach
    {
        EFootballCoachFunction Function { get; set; }
    }

    public interface IGame
    {
        IClock Clock { get; }
        IGameTeam HomeTeam { get; }
        IGameTeam AwayTeam { get; }
    }

    public interface IGameTeam
    {
        string ExternalId { get; }
        IEnumerable<IGamePlayer> Players { get; }
    }

    public interface IGamePlayer
    {
        string ExternalId { get; }
    }

    public interface IEventAttribute { }

    /// <summary>A kind of event, such as a goal, that makes the game's events.</summary>
    public interface IEvent
    {
        IGameEvent CreateGameEvent(IGame game, int gamePart, TimeSpan time, IGameTeam team, IGamePlayer player, IGameTeam otherTeam, IGamePlayer otherPlayer, IGamePlayer player2);
    }

    /// <summary>The value of an attribute on one game event.</summary>
    public interface IGameEventAttribute
    {
        IGamePlayer Player { get; set; }
        string Value { get; set; }
    }

    public interface IGameEvent
    {
        string ExternalId { get; set; }
        IEvent Event { get; }
        IGamePlayer Player { get; set; }
        IGameTeam Team { get; set; }
        TimeSpan Time { get; set; }
        int GamePart { get; set; }
        void SetAttributeValue(IEventAttribute attribute, string value);
        IGameEventAttribute GetAttribute(IEventAttribute attribute);
        void ChangeBaseEvent(IEvent baseEvent);
        void ClearChanges();
    }
}
