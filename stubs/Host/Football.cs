// Stands in for the host statistics program's football models and events, which can't be had here.
using System;
using System.Collections.Generic;
using System.Windows;
using Rensalio.Sports.Enums;
using Rensalio.Sports.Extensions;
using Rensalio.Sports.Interfaces;

namespace Rensalio.Sports.Models.Football
{
    public class FootballTeam : Team { }

    public class FootballPlayer : Player, IFootballPlayer
    {
        public bool AtRisk { get; set; }
        public EFootballPlayerPosition Position { get; set; }
    }

    public class GamePlayer : GamePersonBase<IPlayer>
    {
        public int Number { get; set; }
        public EPlayerState InitialState { get; set; }
        public EPlayerState State { get; set; }
        public bool IsCaptain { get; set; }
    }

    public class FootballGamePlayer : GamePlayer, IFootballGamePlayer, IGamePlayer
    {
        public EFootballPlayerPosition Position { get; set; }
        public bool AtRisk { get; set; }
        public Point TacticPosition { get; set; }
    }

    public abstract class FootballStatsBase
    {
        public object Source { get; set; }
        public IDictionary<string, string> ExtraStats { get; } = new Dictionary<string, string>();
        public IDictionary<string, double> Values { get; } = new Dictionary<string, double>();

        public void Reset()
        {
            ExtraStats.Clear();
            Values.Clear();
        }

        public void SetValue(string name, int value) => Values[name] = value;

        public void SetValue(string name, double value) => Values[name] = value;
    }

    public class FootballPlayerStats : FootballStatsBase { }

    public class FootballTeamStats : FootballStatsBase { }

    public class EventAttribute : IEventAttribute
    {
        public string Name { get; }

        public EventAttribute(string name) => Name = name;

        public override string ToString() => Name;
    }

    public static class FootballEventAttributes
    {
        public static IEventAttribute SubstitutionOut { get; } = new EventAttribute(nameof(SubstitutionOut));
        public static IEventAttribute PenaltyKickResult { get; } = new EventAttribute(nameof(PenaltyKickResult));
    }

    /// <summary>A kind of event; the second player it is given goes into its player attribute, if it has one.</summary>
    public class Event : IEvent
    {
        public string Name { get; }
        public IEventAttribute PlayerAttribute { get; }

        public Event(string name, IEventAttribute playerAttribute = null)
        {
            Name = name;
            PlayerAttribute = playerAttribute;
        }

        public IGameEvent CreateGameEvent(IGame game, int gamePart, TimeSpan time, IGameTeam team, IGamePlayer player, IGameTeam otherTeam, IGamePlayer otherPlayer, IGamePlayer player2)
        {
            var gameEvent = new GameEvent(this) { Game = game, GamePart = gamePart, Time = time, Team = team, Player = player };
            if (PlayerAttribute != null)
                gameEvent.Attributes[PlayerAttribute] = new GameEventAttribute { Player = player2 };
            return gameEvent;
        }

        public override string ToString() => Name;
    }

    public static class FootballEvents
    {
        public static IEvent Goal { get; } = new Event(nameof(Goal));
        public static IEvent OwnGoal { get; } = new Event(nameof(OwnGoal));
        public static IEvent PenaltyGoal { get; } = new Event(nameof(PenaltyGoal));
        public static IEvent Penalty { get; } = new Event(nameof(Penalty));
        public static IEvent YellowCard { get; } = new Event(nameof(YellowCard));
        public static IEvent DoubleYellowCard { get; } = new Event(nameof(DoubleYellowCard));
        public static IEvent RedCard { get; } = new Event(nameof(RedCard));
        public static IEvent Substitution { get; } = new Event(nameof(Substitution), FootballEventAttributes.SubstitutionOut);
    }

    public class GameEventAttribute : IGameEventAttribute
    {
        public IGamePlayer Player { get; set; }
        public string Value { get; set; }
    }

    /// <summary>One event of a game, holding what it was made with; HasChanges tells of changes since ClearChanges.</summary>
    public class GameEvent : IGameEvent
    {
        public GameEvent(IEvent baseEvent) => Event = baseEvent;

        public IGame Game { get; set; }
        public string ExternalId { get; set; }
        public IEvent Event { get; private set; }
        public IGamePlayer Player { get; set; }
        public IGameTeam Team { get; set; }
        public TimeSpan Time { get; set; }
        public int GamePart { get; set; }
        public bool HasChanges { get; private set; } = true;
        public IDictionary<IEventAttribute, IGameEventAttribute> Attributes { get; } = new Dictionary<IEventAttribute, IGameEventAttribute>();

        public void SetAttributeValue(IEventAttribute attribute, string value)
        {
            if (!Attributes.TryGetValue(attribute, out var gameAttribute))
                Attributes[attribute] = gameAttribute = new GameEventAttribute();
            gameAttribute.Value = value;
            HasChanges = true;
        }

        public IGameEventAttribute GetAttribute(IEventAttribute attribute) => Attributes.TryGetValue(attribute, out var gameAttribute) ? gameAttribute : null;

        public void ChangeBaseEvent(IEvent baseEvent)
        {
            Event = baseEvent;
            HasChanges = true;
        }

        public void ClearChanges() => HasChanges = false;
    }
}
