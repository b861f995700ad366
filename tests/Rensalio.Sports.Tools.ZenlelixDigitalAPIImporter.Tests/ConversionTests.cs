/*
 * xUnit tests that run ZenlelixToV5 conversions on records from StandIn.Record and check the host
 * models they fill: competitions, teams, people, stadiums, statistics and match events. Further
 * tests cover the option mapping, ToBool, GetFromBsonDocument and the header classes. Most tests
 * build their parameters through Parameters(), which always hands over the shared Arland country,
 * and event tests build a fresh game through NewGame. One test sets the static
 * ZenlelixToV5.Countries and sets it back to an empty list at its end. The other tests must not
 * depend on that value while it is changed; xUnit runs the tests of one class one after another by
 * default.
 */
using System;
using System.Linq;
using System.Windows;
using MongoDB.Bson;
using Rensalio.Sports;
using Rensalio.Sports.Enums;
using Rensalio.Sports.Extensions;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Models;
using Rensalio.Sports.Models.Football;
using Rensalio.Sports.Tools.Enums;
using Rensalio.Sports.Tools.Types;
using Rensalio.Sports.Zenlelix;
using Xunit;
using Country = Rensalio.Sports.Models.Country;
using Person = Rensalio.Sports.Extensions.Person;
using Competition = Rensalio.Sports.Extensions.Competition;

namespace Rensalio.Tests;

/// <summary>
/// ZenlelixToV5 copying the stand-in's records onto the host stand-in's models.
/// </summary>
public class ConversionTests
{
    /// <summary>
    /// Tests use Assert.Same against this instance to show a conversion picks the given country
    /// object rather than building a new one.
    /// </summary>
    private static readonly Country Arland = new() { CountryCode = "ARL", OlympicCountryCode = "ARL", Name = "Arland", Nationality = "Arlandish" };

    /// <summary>
    /// FullUpdate defaults to true; tests pass false to see which fields a partial update leaves
    /// alone.
    /// </summary>
    private static ToV5ImportParameters Parameters(bool fullUpdate = true) =>
        new() { FullUpdate = fullUpdate, Language = EZenlelixLanguage.EN, Countries = [Arland], ImportScore = true, ImportCards = true };

    /// <summary>
    /// Coach conversions need a target that is both a Person and an IFootballCoach with a settable
    /// Function.
    /// </summary>
    private class FootballCoach : Person, IFootballCoach
    {
        public EFootballCoachFunction Function { get; set; }
    }

    #region Competition, stages and teams

    /// <summary>
    /// The stage with id 99 is absent from the structure and disappears, while id 12 is kept as the
    /// very same object and renamed.
    /// </summary>
    [Fact]
    public void CompetitionStructureReusesStagesByRoundId()
    {
        var kept = new CompetitionStage { ExternalId = "12", Name = "Old final" };
        var competition = new Competition { Name = "Local name" };
        competition.Stages.AddRange([new CompetitionStage { ExternalId = "99" }, kept]);
        var structure = StandIn.Record<CompetitionStructure>("structures", 0);

        // A partial update first, so the competition's own name must survive.
        structure.ToV5(competition, Parameters(fullUpdate: false));

        // The ExternalId is the competition id and season joined by an underscore: 1 and 2025 give
        // 1_2025.
        Assert.Equal(("1", "1_2025", "2025", "Local name"), (competition.IdCompetition, competition.ExternalId, competition.Season, competition.Name));
        Assert.Equal(["11", "12"], competition.Stages.Select(s => s.ExternalId));
        Assert.Same(kept, competition.Stages[1]);
        Assert.Equal("Final", kept.Name);
        Assert.Equal(DateTimeKind.Utc, competition.StartDate.Kind);
        Assert.Equal(DateTimeKind.Utc, competition.EndDate.Kind);

        // A full update then overwrites the name, and RefName keeps only upper-cased letters and
        // digits: Northern Cup gives NORTHERNCUP.
        structure.ToV5(competition, Parameters());
        Assert.Equal(("Northern Cup", "NORTHERNCUP"), (competition.Name, competition.RefName));
    }

    [Fact]
    public void RoundBecomesTitleCasedStage()
    {
        var stage = new CompetitionStage();

        // The round's name is expected to come out title-cased.
        StandIn.Record<Round>("rounds", 0).ToV5(stage);

        Assert.Equal(("11", "Group Stage", 2024), (stage.ExternalId, stage.Name, stage.StartDate.Year));
    }

    [Fact]
    public void TeamTakesNamesInitialsAndCountry()
    {
        var team = new FootballTeam();
        var countries = new[] { StandIn.Record<Sports.Zenlelix.Country>("countries", 1), StandIn.Record<Sports.Zenlelix.Country>("countries", 0) };

        StandIn.Record<Sports.Zenlelix.Team>("teams", 0).ToV5(team, countries, Parameters());

        // Both Initials and OfficialInitials are expected to read TAR.
        Assert.Equal(("101", "Tarlow Rovers", "Tarlow Rovers FC", "TAR", "TAR"), (team.ExternalId, team.Name, team.FullName, team.Initials, team.OfficialInitials));
        Assert.Equal(("ARL", "Arland"), (team.Country.CountryCode, team.Country.Name));
    }

    [Fact]
    public void NamesFollowLanguageAndUpperCase()
    {
        var team = new FootballTeam();
        var zenlelixTeam = StandIn.Record<Sports.Zenlelix.Team>("teams", 1);

        // With no countries passed, Country.Name is expected to be the code ARL itself.
        zenlelixTeam.ToV5(team, [], new ToV5ImportParameters { FullUpdate = true, NamesUppercase = true });
        Assert.Equal(("EMBERFIELD ATHLETIC", "ARL"), (team.Name, team.Country.Name));

        // With no German translation, both name and initials are expected to be empty strings
        // rather than the English ones.
        zenlelixTeam.ToV5(team, [], new ToV5ImportParameters { FullUpdate = true, Language = EZenlelixLanguage.DE });
        Assert.Equal(("", ""), (team.Name, team.Initials));

        // Adding only a French display code gives initials EMB while the name stays empty.
        zenlelixTeam.Translations.DisplayTeamCode["FR"] = "EMB";
        zenlelixTeam.ToV5(team, [], new ToV5ImportParameters { FullUpdate = true, Language = EZenlelixLanguage.FR });
        Assert.Equal(("", "EMB"), (team.Name, team.Initials));
    }

    #endregion

    #region People and stadiums

    [Fact]
    public void LineupPlayerBecomesFootballPlayer()
    {
        var lineup = StandIn.Record<MatchLineup>("lineups", 0);

        // This overload returns a new player and is given the second field player of the home
        // team.
        var striker = lineup.HomeTeam.Field.ElementAt(1).ToV5(Parameters());

        Assert.Equal(("1002", "Lenn", "Dorsey", "L. Dorsey", "DORSEY", "Lenn Dorsey"), (striker.ExternalId, striker.FirstName, striker.LastName, striker.ShortName, striker.NickName, striker.FullName));
        Assert.Equal((9, EFootballPlayerPosition.Fwd, false), (striker.Number, striker.Position, striker.AtRisk));
        Assert.Same(Arland, striker.BirthCountry);
        Assert.Equal("Arlandish", striker.Nationality);
        Assert.Equal(EFootballPlayerPosition.Mid, lineup.AwayTeam.Bench.Single().ToV5(Parameters()).Position);
        // A partial update leaves FirstName null, yet AtRisk and Position are still set.
        var booked = lineup.AwayTeam.Field.Single().ToV5(Parameters(fullUpdate: false));
        Assert.Equal((null, true, EFootballPlayerPosition.Cb), (booked.FirstName, booked.AtRisk, booked.Position));
    }

    [Fact]
    public void LineupPlayerUpdatesGamePlayer()
    {
        var lineup = StandIn.Record<MatchLineup>("lineups", 0);
        var goalkeeper = new FootballGamePlayer();
        var bench = new FootballGamePlayer();
        var parameters = Parameters();
        // InPlay true is expected to set both InitialState and State to InPlay. The bench player
        // below uses default parameters, where InPlay is false, and gets Bench.
        parameters.InPlay = true;

        lineup.HomeTeam.Field.First().ToV5(goalkeeper, parameters);
        lineup.AwayTeam.Bench.Single().ToV5(bench, Parameters());

        Assert.Equal((1, EPlayerState.InPlay, EPlayerState.InPlay, true), (goalkeeper.Number, goalkeeper.InitialState, goalkeeper.State, goalkeeper.IsCaptain));
        Assert.Equal((EFootballPlayerPosition.Gk, new Point(500, 50)), (goalkeeper.Position, goalkeeper.TacticPosition));
        Assert.Equal((EPlayerState.Bench, false, EFootballPlayerPosition.Mid), (bench.State, bench.IsCaptain, bench.Position));
        var captain = new FootballGamePlayer();
        var defender = lineup.AwayTeam.Field.Single();
        // A shirt name of one space counts as none, so NickName is expected to fall back to P.
        // Kestrel.
        defender.Player.ClubShirtName = " ";
        defender.ToV5(captain, Parameters());
        Assert.Equal((true, true, "P. Kestrel"), (captain.IsCaptain, captain.AtRisk, captain.NickName));
    }

    [Fact]
    public void SquadPlayerUpdatesPerson()
    {
        var player = new FootballPlayer();
        var parameters = Parameters();
        // With this flag set, NickName is expected to take the national shirt name Dorsey.
        parameters.UseNationalShirtNameAsNickName = true;

        StandIn.Record<Squad>("squads", 0).Players.Last().Players.Single().ToV5(player, parameters);

        Assert.Equal(("1002", "Dorsey", 9, EFootballPlayerPosition.Fwd), (player.ExternalId, player.NickName, player.Number, player.Position));
        // Converting the first squad entry into a plain Person, which is no FootballPlayer, is
        // expected to throw InvalidCastException.
        Assert.Throws<InvalidCastException>(() => StandIn.Record<Squad>("squads", 0).Players.First().Players.Single().ToV5(new Person(), parameters));
    }

    [Fact]
    public void CoachTakesFunctionFromRole()
    {
        var coach = new FootballCoach { ShortName = "Old" };
        var assistant = new FootballCoach();
        var zenlelixCoach = StandIn.Record<Squad>("squads", 0).Coaches.Single();
        // With the person's name translations cleared, ShortName is still expected to be
        // overwritten: Old becomes O. Finch.
        zenlelixCoach.Person.Translations.Name.Clear();

        zenlelixCoach.ToV5(coach, Parameters());
        StandIn.Record<Squad>("squads", 1).Coaches.Single().ToV5(assistant, Parameters());

        Assert.Equal(("2001", "O. Finch", "O. Finch", EFootballCoachFunction.Coach), (coach.ExternalId, coach.ShortName, coach.NickName, coach.Function));
        Assert.Same(Arland, coach.BirthCountry);
        Assert.Equal((EFootballCoachFunction.Assistant, "Bram Tolley"), (assistant.Function, assistant.NickName));
    }

    [Fact]
    public void RefereeTakesFunctionFromRole()
    {
        var referee = new Referee();
        var fourth = new Referee();
        var observer = StandIn.Record<Match>("matches", 0).Referees.First();
        // The role is changed on this copy only. The calls below read the record again and still
        // expect the first referee to be Main, so each StandIn.Record call must give its own
        // object.
        observer.Role = PersonRole.REFEREE_OBSERVER;

        StandIn.Record<Match>("matches", 0).Referees.First().ToV5(referee, Parameters());
        StandIn.Record<Match>("matches", 0).Referees.Last().ToV5(fourth, Parameters());

        Assert.Equal(("3001", "Edda Quill", ERefereeFunction.Main, "Arlandish"), (referee.ExternalId, referee.OfficialName, referee.Function, referee.Nationality));
        Assert.Equal(ERefereeFunction.Fourth, fourth.Function);
        observer.ToV5(referee, Parameters());
        // A role with no mapping is expected to give int.MaxValue cast to ERefereeFunction, a
        // value outside the enum.
        Assert.Equal((ERefereeFunction)int.MaxValue, referee.Function);
    }

    [Fact]
    public void StadiumTakesNamesAndPlace()
    {
        var stadium = new Stadium();

        StandIn.Record<MatchStadium>("stadiums", 0).ToV5(stadium, Parameters());

        Assert.Equal(("501", "Harbour Park", "Brightwave Arena", "Harbour Park Stadium", "Tarlow", 24000), (stadium.ExternalId, stadium.Name, stadium.NickName, stadium.OfficialName, stadium.Location, stadium.Capacity));
        // The expected text is built by interpolation, so its decimal separator follows the
        // current culture, as the conversion's output is expected to.
        Assert.Equal($"{51.5}, {-1.25}", stadium.GPSCoordinates);
    }

    #endregion

    #region Statistics

    [Fact]
    public void PlayerStatisticsFollowTheTable()
    {
        var stats = new FootballPlayerStats();

        var result = StandIn.Record<PlayerStatistic>("matchPlayerStatistics", 0).ToV5(stats, Parameters());

        Assert.True(result.IsOk);
        // The expected 6 incomplete passes equal the 30 attempted less the 24 completed.
        Assert.Equal((1, 4, 24, 6, 1), (stats.Values["Goals"], stats.Values["Shots"], stats.Values["PassesCompleted"], stats.Values["PassesIncompleted"], stats.Values["GamesPlayed"]));
        Assert.Equal("30", stats.ExtraStats["passes_attempted"]);
        // Keys with no value in the record are left out rather than set to zero.
        Assert.False(stats.Values.ContainsKey("Assists"));
    }

    [Fact]
    public void ScoreAndCardsNeedTheirOptions()
    {
        var stats = new FootballPlayerStats();
        var parameters = Parameters();
        parameters.ImportScore = false;
        parameters.ImportCards = false;

        // With ImportScore and ImportCards off, goals, own goals and yellow cards are expected to
        // be missing while the other values such as Tackles 5 remain.
        StandIn.Record<PlayerStatistic>("matchPlayerStatistics", 1).ToV5(stats, parameters);

        Assert.False(stats.Values.ContainsKey("Goals") || stats.Values.ContainsKey("OwnGoals") || stats.Values.ContainsKey("YellowCards"));
        Assert.Equal(5, stats.Values["Tackles"]);
    }

    [Fact]
    public void TeamPossessionReadsCommaDecimalAndSkipsBadValue()
    {
        var stats = new FootballTeamStats();
        var zenlelixStats = StandIn.Record<TeamStatistic>("matchTeamStatistics", 0);

        zenlelixStats.ToV5(stats, Parameters());
        // Possession given with a comma decimal is read as 55.3, compared to three decimal places.
        Assert.Equal(55.3, stats.Values["Possession"], 3);

        // A possession value of n/a is skipped without stopping the other statistics:
        // attempts_conceded 7 still becomes ShotsAgainst.
        var badPossession = new TeamStatistic { Statistics = [new Statistic { Name = "ball_possession", Value = "n/a" }, new Statistic { Name = "attempts_conceded", Value = "7" }] };
        var other = new FootballTeamStats();
        badPossession.ToV5(other, Parameters());
        Assert.False(other.Values.ContainsKey("Possession"));
        Assert.Equal(7, other.Values["ShotsAgainst"]);
    }

    [Fact]
    public void EmptyFeedResetsAndDuplicatesAreReported()
    {
        var stats = new FootballTeamStats();
        StandIn.Record<TeamStatistic>("matchTeamStatistics", 0).ToV5(stats, Parameters());

        // Record 2 is expected to clear everything record 0 had filled in, leaving both
        // dictionaries empty.
        StandIn.Record<TeamStatistic>("matchTeamStatistics", 2).ToV5(stats, Parameters());
        Assert.Empty(stats.Values);
        Assert.Empty(stats.ExtraStats);

        var duplicated = new TeamStatistic { TeamId = "101", Statistics = [new Statistic { Name = "goals", Value = "1" }, new Statistic { Name = "goals", Value = "2" }] };
        // Map turns the result into its error text, or an empty string on success.
        var error = duplicated.ToV5(stats, Parameters()).Map(_ => "", e => e);
        // The message names the team id and the duplicated name with its last value, 2.
        Assert.Equal("Duplicated stats entries for team 101. goals: 2", error);
        var playerError = new PlayerStatistic { PlayerId = "1002", Statistics = duplicated.Statistics }.ToV5(new FootballPlayerStats(), Parameters()).Map(_ => "", e => e);
        Assert.Equal("Duplicated stats entries for player 1002. goals: 2", playerError);
        // A null statistic entry is expected to give a general error for the team instead of an
        // exception.
        Assert.Equal("Error on stats entries for team 101.", new TeamStatistic { TeamId = "101", Statistics = [null] }.ToV5(stats, Parameters()).Map(_ => "", e => e));
    }

    #endregion

    #region Match events

    /// <summary>
    /// Players 1001 and 1002 belong to home team 101, and 1003 and 1004 to away team 102. The array
    /// is returned so tests can check which instance an event picked.
    /// </summary>
    private static (Game Game, FootballGamePlayer[] Players) NewGame()
    {
        var players = new[] { "1001", "1002", "1003", "1004" }.Select(id => new FootballGamePlayer { ExternalId = id }).ToArray();
        var home = new GameTeam { ExternalId = "101" };
        home.Players.AddRange(players.Take(2));
        var away = new GameTeam { ExternalId = "102" };
        away.Players.AddRange(players.Skip(2));
        return (new Game { Clock = new GameClock(), HomeTeam = home, AwayTeam = away }, players);
    }

    [Fact]
    public void GoalBecomesGameEvent()
    {
        var (game, players) = NewGame();

        // The flag is false here; another test shows true turns a red-yellow card into RedCard.
        var goal = StandIn.Record<MatchEvent>("events", 0).ToV5(game, false);

        Assert.Equal((FootballEvents.Goal, "e1", 1, TimeSpan.Parse("00:11:30")), (goal.Event, goal.ExternalId, goal.GamePart, goal.Time));
        Assert.Same(game.HomeTeam, goal.Team);
        Assert.Same(players[1], goal.Player);
        // A new event is expected to come back with its changes already cleared.
        Assert.False(((GameEvent)goal).HasChanges);
    }

    /// <summary>
    /// OWN_GOAL and OWN are both expected to give OwnGoal, and PENALTY gives PenaltyGoal.
    /// </summary>
    [Theory]
    [InlineData(EventSubType.OWN_GOAL, "OwnGoal")]
    [InlineData(EventSubType.OWN, "OwnGoal")]
    [InlineData(EventSubType.PENALTY, "PenaltyGoal")]
    [InlineData(EventSubType.GOAL, "Goal")]
    public void GoalSubTypesPickTheEvent(EventSubType subType, string expected)
    {
        var goal = StandIn.Record<MatchEvent>("events", 0);
        goal.SubType = subType;

        // The event is compared through ToString, which gives its name.
        Assert.Equal(expected, goal.ToV5(NewGame().Game, false).Event.ToString());
    }

    [Fact]
    public void CardsAndUnsupportedTypes()
    {
        var card = StandIn.Record<MatchEvent>("events", 1);
        Assert.Equal(FootballEvents.YellowCard, card.ToV5(NewGame().Game, false).Event);
        card.Type = EventType.RED_YELLOW_CARD;
        Assert.Equal(FootballEvents.DoubleYellowCard, card.ToV5(NewGame().Game, false).Event);
        Assert.Equal(FootballEvents.RedCard, card.ToV5(NewGame().Game, true).Event);
        card.Type = EventType.CORNER;
        // An event type with no mapping, such as CORNER, is expected to throw
        // NotSupportedException.
        Assert.Throws<NotSupportedException>(() => card.ToV5(NewGame().Game, false));
    }

    [Fact]
    public void SubstitutionNeedsBothPlayers()
    {
        var (game, players) = NewGame();
        var substitution = StandIn.Record<MatchEvent>("events", 3);

        var created = substitution.ToV5(game, false);

        Assert.Equal((FootballEvents.Substitution, "e4", 3), (created.Event, created.ExternalId, created.GamePart));
        // The player coming on (1003) becomes the event's player, and the one going off (1004)
        // lands in the SubstitutionOut attribute.
        Assert.Same(players[2], created.Player);
        Assert.Same(players[3], created.GetAttribute(FootballEventAttributes.SubstitutionOut).Player);
        // An away team with no players is expected to give null instead of an event without a
        // player.
        game.AwayTeam = new GameTeam { ExternalId = "102" };
        Assert.Null(substitution.ToV5(game, false));
        // Without a secondary actor the substitution is also expected to give null.
        substitution.SecondaryActor = null;
        Assert.Null(substitution.ToV5(NewGame().Game, false));
    }

    [Fact]
    public void ExistingEventIsUpdated()
    {
        var (game, players) = NewGame();
        // The existing goal starts at home with player 1001; the conversion must update this
        // object in place.
        var existing = FootballEvents.Goal.CreateGameEvent(game, 1, TimeSpan.Zero, game.HomeTeam, players[0], null, null, null);
        // Created without a second player, so the SubstitutionOut attribute exists with a null
        // Player until the conversion fills it.
        var substitution = FootballEvents.Substitution.CreateGameEvent(game, 1, TimeSpan.Zero, null, null, null, null, null);

        var updated = StandIn.Record<MatchEvent>("events", 4).ToV5(game, false, existing);
        StandIn.Record<MatchEvent>("events", 3).ToV5(game, false, substitution);

        Assert.Same(existing, updated);
        // The existing event is expected to switch its base event to OwnGoal and take the record's
        // time 87:10 and game part 3.
        Assert.Equal((FootballEvents.OwnGoal, new TimeSpan(0, 87, 10), 3), (existing.Event, existing.Time, existing.GamePart));
        Assert.Same(game.AwayTeam, existing.Team);
        Assert.Same(players[2], existing.Player);
        Assert.Equal("e4", substitution.ExternalId);
        Assert.Same(players[3], substitution.GetAttribute(FootballEventAttributes.SubstitutionOut).Player);
    }

    /// <summary>
    /// SCORED is expected to give Goal whatever the detail is. With MISSED, the detail picks the
    /// result: wide gives Missed, SAVE gives Saved, crossbar gives Post, and null gives Other.
    /// </summary>
    [Theory]
    [InlineData(EventSubType.SCORED, "wide", EPenaltyKickResult.Goal)]
    [InlineData(EventSubType.MISSED, "wide", EPenaltyKickResult.Missed)]
    [InlineData(EventSubType.MISSED, "SAVE", EPenaltyKickResult.Saved)]
    [InlineData(EventSubType.MISSED, "crossbar", EPenaltyKickResult.Post)]
    [InlineData(EventSubType.MISSED, null, EPenaltyKickResult.Other)]
    public void PenaltyKeepsItsResult(EventSubType subType, string detail, EPenaltyKickResult expected)
    {
        var penalty = StandIn.Record<MatchEvent>("events", 2);
        penalty.SubType = subType;
        penalty.Detail = detail;

        var gameEvent = penalty.ToV5(NewGame().Game, false);

        Assert.Equal(FootballEvents.Penalty, gameEvent.Event);
        // The result is stored as the enum's name in the attribute's Value.
        Assert.Equal(expected.ToString(), gameEvent.GetAttribute(FootballEventAttributes.PenaltyKickResult).Value);
    }

    [Fact]
    public void InjuryMinutesAndMissingTime()
    {
        var penalty = StandIn.Record<MatchEvent>("events", 2);
        Assert.Equal(TimeSpan.Parse("00:47:20"), penalty.ToV5(NewGame().Game, false).Time);

        // With no time, Time is expected to be zero, and the first half of extra time is expected
        // to map to game part 5.
        penalty.Time = null;
        penalty.Phase = GamePhase.EXTRA_TIME_FIRST_HALF;
        var gameEvent = penalty.ToV5(NewGame().Game, false);
        Assert.Equal((TimeSpan.Zero, 5), (gameEvent.Time, gameEvent.GamePart));
    }

    #endregion

    #region Options and helpers

    [Fact]
    public void ImportParametersComeFromOptions()
    {
        // Sets the static countries that ToV5ImportParameters copies; it is reset to an empty list
        // at the end.
        ZenlelixToV5.Countries = [Arland];
        var options = new ZenlelixDigitalAPIImporterOptions { ImportScore = true, UpperCaseNames = true, FullUpdateExistingEntities = true, Language = EZenlelixLanguage.DE };

        var parameters = options.ToV5ImportParameters(p => p.InPlay = true);

        // ImportCards and UseNationalShirtNameAsNickName stay false since the options leave them
        // unset, and InPlay comes from the callback.
        Assert.Equal((true, false, false, true, true, EZenlelixLanguage.DE, true), (parameters.ImportScore, parameters.ImportCards, parameters.UseNationalShirtNameAsNickName, parameters.NamesUppercase, parameters.FullUpdate, parameters.Language, parameters.InPlay));
        Assert.Same(Arland, parameters.Countries.Single());
        ZenlelixToV5.Countries = null;
        // A null Countries is expected to give an empty list, not null.
        Assert.Empty(options.ToV5ImportParameters().Countries);
        ZenlelixToV5.Countries = [];
    }

    [Fact]
    public void ToBoolReadsWordsAndNumbers()
    {
        // Surrounding spaces and case are ignored, and any nonzero number, even -3, counts as
        // true.
        Assert.All(new[] { "true", " TRUE ", "1", "-3", "yes", "Yes" }, v => Assert.True(v.ToBool()));
        // Words other than true and yes, such as on, count as false, as do null, empty and blank
        // strings.
        Assert.All(new[] { null, "", " ", "false", "0", "no", "on" }, v => Assert.False(v.ToBool()));
    }

    [Fact]
    public void GetFromBsonDocumentReadsAKey()
    {
        var doc = new BsonDocument { { "count", 3 }, { "names", new BsonArray { "a", "b" } } };

        Assert.Equal(3, doc.GetFromBsonDocument<int>("count"));
        Assert.Equal(["a", "b"], doc.GetFromBsonDocument<string[]>("names"));
        // A missing key is expected to give the type's default, null for a string.
        Assert.Null(doc.GetFromBsonDocument<string>("missing"));
    }

    #endregion

    #region Headers

    [Fact]
    public void CompetitionHeaderNamesTheCountryOfADomesticCompetition()
    {
        // A domestic competition gets its country in parentheses, a cup gets no suffix, and a
        // language without a translation gives an empty name.
        Assert.Equal("Arland Youth League (Arland)", new ZenlelixCompetitionHeader(StandIn.Record<Sports.Zenlelix.Competition>("competitions", 1), EZenlelixLanguage.EN).Name);
        var cup = new ZenlelixCompetitionHeader(StandIn.Record<Sports.Zenlelix.Competition>("competitions", 0), EZenlelixLanguage.EN);
        Assert.Equal(("Northern Cup", "Northern Cup"), (cup.Name, cup.ToString()));
        Assert.Equal("", new ZenlelixCompetitionHeader(StandIn.Record<Sports.Zenlelix.Competition>("competitions", 0), EZenlelixLanguage.FR).Name);
    }

    [Fact]
    public void SeasonStageTeamAndStadiumHeaders()
    {
        var season = new ZenlelixCompetitionSeasonHeader(StandIn.Record<Season>("seasons", 1));
        Assert.Equal(("Northern Cup 2024/25", "2025", "1", "2025"), (season.Name, season.Year, season.CompetitionId, season.ToString()));
        // Two headers built from the same record are expected to have the same Id.
        Assert.Equal(season.Id, new ZenlelixCompetitionSeasonHeader(StandIn.Record<Season>("seasons", 1)).Id);
        Assert.Equal("Qualifying Round", new ZenlelixStageHeader(StandIn.Record<Round>("rounds", 2)).Name);
        Assert.Equal("Carrow United", new ZenlelixTeamHeader(StandIn.Record<Sports.Zenlelix.Team>("teams", 2)).ShortName);
        // A null team is expected to give Guid.Empty and a null ShortName instead of throwing.
        Assert.Equal((Guid.Empty, null), (new ZenlelixTeamHeader(null).Id, new ZenlelixTeamHeader(null).ShortName));
        Assert.Equal("Mill Lane Ground", new ZenlelixStadiumHeader(StandIn.Record<MatchStadium>("stadiums", 1)).Name);
    }

    [Fact]
    public void GameHeaderComesFromAMatch()
    {
        var header = new ZenlelixGameHeader(StandIn.Record<Match>("matches", 0), "2025", [1], null);

        // ToString joins the home and away names with vs, and the scores 2 and 1 come from the
        // match record.
        Assert.Equal(("Tarlow Rovers vs Emberfield Athletic", 2, 1, "group stage", "FINISHED"), (header.ToString(), header.HomeTeamScore, header.AwayTeamScore, header.GameDay, header.Status));
        Assert.Equal(("Harbour Park Stadium", 19), (((ZenlelixStadiumHeader)header.Stadium).Name, header.DateTime.Hour));
        // The home team's BadgeData is expected to be the byte array passed to the constructor.
        Assert.Equal([(byte)1], ((ZenlelixTeamHeader)header.HomeTeam).BadgeData);
        var upcoming = StandIn.Record<Match>("matches", 1);
        upcoming.Score = null;
        upcoming.Stadium = null;
        // With no score the header is expected to show 0 to 0, and with no stadium its Stadium is
        // null.
        var pending = new ZenlelixGameHeader(upcoming, "2025", null, null);
        Assert.Equal((0, 0, null), (pending.HomeTeamScore, pending.AwayTeamScore, pending.Stadium));
    }

    #endregion
}
