/*
 * Pairs each synchronous ZenlelixDigitalApiProxy method with its Task-returning twin and checks
 * the ids, names and counts returned from StandIn.Url. The proxy is static, so the constructor
 * resets it before every test, and the Errors tests then repoint it with Initialize to check ping
 * codes and keyless failures. Results are compared as ordered arrays, so the order the proxy
 * returns records in is part of every check. Values asserted in one test also match counts in
 * others, for example round 11's two groups and competition 1's two matches.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Rensalio.Sports;
using Rensalio.Sports.Zenlelix;
using Xunit;

namespace Rensalio.Tests;

/// <summary>
/// Every proxy call against the API stand-in, whose data.json the expected records come from.
/// </summary>
[Collection("Api")]
public class ProxyTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so this runs before every test and undoes any
    /// Initialize call from Ping or WithoutKey. The shared Collection keeps these tests from
    /// running in parallel with ImporterTests, which also repoints the proxy.
    /// </summary>
    public ProxyTests() => StandIn.InitializeProxy();

    /// <summary>
    /// Materialising to an array lets Assert.Equal compare element by element in order; an empty
    /// result gives an empty array, not null.
    /// </summary>
    private static string[] Ids<T>(System.Collections.Generic.IEnumerable<T> items, Func<T, string> id) => items.Select(id).ToArray();

    #region Competitions

    [Fact]
    public async Task Competitions()
    {
        Assert.Equal(["1"], Ids(ZenlelixDigitalApiProxy.GetCompetitions(regions: [CompetitionRegion.CONTINENTAL]), c => c.Id));
        Assert.Equal(["2"], Ids(await ZenlelixDigitalApiProxy.GetCompetitionsAsync(countryCodes: ["ARL", "BVR"]), c => c.Id));
        // Offset "1" with limit "5" still returns only competition 2, so the offset, not the
        // limit, is what shortens this list.
        Assert.Equal(["2"], Ids(await ZenlelixDigitalApiProxy.GetCompetitionsAsync(offset: "1", limit: "5"), c => c.Id));
    }

    [Fact]
    public async Task Seasons()
    {
        // Seasons are identified by SeasonYear here, but by Id in the next call; the two values
        // differ ("s2024y" is an Id), so they are not interchangeable.
        Assert.Equal(["2024", "2025"], Ids(await ZenlelixDigitalApiProxy.GetCompetitionSeasonsAsync("1"), s => s.SeasonYear));
        Assert.Equal(["s2024y"], Ids(ZenlelixDigitalApiProxy.GetCompetitionSeasons("2"), s => s.Id));
    }

    [Fact]
    public async Task OneSeason()
    {
        // Season year "2024" maps to the 2023/24 name, so a season year is the year the season
        // ends.
        Assert.Equal("Northern Cup 2023/24", ZenlelixDigitalApiProxy.GetCompetitionSeason("1", "2024").Name);
        // A season that does not exist comes back as null rather than an exception.
        Assert.Null(await ZenlelixDigitalApiProxy.GetCompetitionSeasonAsync("2", "2025"));
    }

    [Fact]
    public async Task Structure()
    {
        var structure = Assert.Single(ZenlelixDigitalApiProxy.GetCompetitionStructure("1", ["2024"]));
        Assert.Equal(["21"], Ids(structure.Rounds, r => r.Id));
        // Passing two season years gives two structure entries, one per season.
        Assert.Equal(2, (await ZenlelixDigitalApiProxy.GetCompetitionStructureAsync("1", ["2024", "2025"])).Count());
    }

    [Fact]
    public async Task Cities()
    {
        // ("1","0") yields only c1 and ("5","1") yields c2 and c3, so swapping the two string
        // arguments changes both the count and the first record.
        Assert.Equal(["c2", "c3"], Ids(await ZenlelixDigitalApiProxy.GetCitiesAsync("5", "1"), c => c.Id));
        Assert.Equal(["c1"], Ids(ZenlelixDigitalApiProxy.GetCities("1", "0"), c => c.Id));
    }

    [Fact]
    public async Task Countries()
    {
        Assert.Equal(["OSL"], Ids(ZenlelixDigitalApiProxy.GetCountries(status: [CountryStatus.HISTORICAL]), c => c.IsoCode));
        Assert.Equal(["ARL", "BVR"], Ids(await ZenlelixDigitalApiProxy.GetCountriesAsync(isoCode: ["ARL", "BVR"]), c => c.IsoCode));
    }

    [Fact]
    public async Task Rounds()
    {
        Assert.Equal(["11", "12"], Ids(await ZenlelixDigitalApiProxy.GetRoundsAsync(competitionId: "1", seasonYear: "2025"), r => r.Id));
        Assert.Equal(["21"], Ids(ZenlelixDigitalApiProxy.GetRounds(roundIds: ["21"]), r => r.Id));
    }

    [Fact]
    public async Task RoundParticipants()
    {
        Assert.Equal(["11"], Ids(await ZenlelixDigitalApiProxy.GetRoundParticipantsAsync(teamId: "102"), r => r.Round.Id));
        Assert.Equal(["101", "103"], Ids(ZenlelixDigitalApiProxy.GetRoundParticipants(roundIds: ["12"]).Single().Teams, t => t.Id));
    }

    [Fact]
    public async Task Groups()
    {
        // roundId is an int here, while most other ids in this API are strings; the argument type
        // must match each method's signature.
        Assert.Equal(["g1", "g2"], Ids(ZenlelixDigitalApiProxy.GetGroups(roundId: 11), g => g.Id));
        Assert.Equal(["g9"], Ids(await ZenlelixDigitalApiProxy.GetGroupsAsync(competitionId: "1", seasonYear: "2024"), g => g.Id));
    }

    [Fact]
    public async Task Matchdays()
    {
        Assert.Equal(["MD2"], Ids(await ZenlelixDigitalApiProxy.GetMatchdayAsync("1", "2025", ["112"]), m => m.Name));
        // Matchday 112 has Sequence 2, matching the MD2 name returned for the same id above.
        Assert.Equal(2, ZenlelixDigitalApiProxy.GetMatchday("1", "2025").Single(m => m.Id == "112").Sequence);
    }

    [Fact]
    public async Task Coefficients()
    {
        // Arguments are positional, with null for unused filters; the type, range, season and
        // language come first, and the token comes last.
        var seasonal = ZenlelixDigitalApiProxy.GetCoefficient(CoefficientType.MEN_ASSOCIATION, CoefficientRange.SEASONAL, 2025, null, Language.EN, null, null, CancellationToken.None);
        // The 102L literal makes the expected collection long, matching the type of Member.Id.
        Assert.Equal([102L], seasonal.Data.Members.Select(m => m.Member.Id));
        var overall = await ZenlelixDigitalApiProxy.GetCoefficientAsync(CoefficientType.MEN_CLUB, CoefficientRange.OVERALL, 2025, 103, null, null, null, CancellationToken.None);
        Assert.Equal(2, overall.Data.Members.Single(m => m.Member.Id == 103).OverallRanking.Position);
        // A token that is already cancelled must end the call with OperationCanceledException or a
        // subclass such as TaskCanceledException, which ThrowsAnyAsync accepts.
        await Assert.ThrowsAnyAsync<OperationCanceledException>(() => ZenlelixDigitalApiProxy.GetCoefficientAsync(CoefficientType.MEN_CLUB, CoefficientRange.OVERALL, 2025, 103, null, null, null, new CancellationToken(true)));
    }

    #endregion

    #region Teams and people

    [Fact]
    public async Task Teams()
    {
        // Round 12's teams, 101 and 103, are the same as its participants in RoundParticipants.
        Assert.Equal(["101", "103"], Ids(await ZenlelixDigitalApiProxy.GetTeamsAsync(roundIds: ["12"]), t => t.Id));
        Assert.Equal(["103", "104"], Ids(ZenlelixDigitalApiProxy.GetTeams(associationId: "a2"), t => t.Id));
    }

    [Fact]
    public async Task TeamCountries()
    {
        Assert.Equal(["ARL", "BVR"], Ids(ZenlelixDigitalApiProxy.GetTeamCountries("1", "2025"), c => c.IsoCode));
        // A competition and season with no teams gives an empty sequence, not null.
        Assert.Empty(await ZenlelixDigitalApiProxy.GetTeamCountriesAsync("2", "2024"));
    }

    [Fact]
    public async Task Squad()
    {
        var squad = await ZenlelixDigitalApiProxy.GetSquadAsync("1", "2025", "102");
        Assert.Equal("2002", squad.Coaches.Single().PersonId);
        // SelectMany flattens the squad's player groups in their given order, giving 1003 then
        // 1004.
        Assert.Equal(["1003", "1004"], squad.Players.SelectMany(g => g.Players).Select(p => p.Player.Id));
        Assert.Equal(["1001"], ZenlelixDigitalApiProxy.GetSquad("1", "2025", "101").Players.First().Players.Select(p => p.Player.Id));
    }

    [Fact]
    public async Task TeamPlayers()
    {
        Assert.Equal(["1005", "1006"], Ids(ZenlelixDigitalApiProxy.GetTeamPlayers("1", "2025", teamId: ["103"]), p => p.PlayerId));
        Assert.Equal(["1002"], Ids(await ZenlelixDigitalApiProxy.GetTeamPlayersAsync("1", "2025", playerPosition: [FieldPosition.FORWARD]), p => p.PlayerId));
    }

    [Fact]
    public async Task Players()
    {
        // Player 1008 is listed for the 2024 season of competition 1; this is why the 2025
        // statistics call below drops him.
        Assert.Equal(["1008"], Ids(await ZenlelixDigitalApiProxy.GetPlayersAsync(competitionId: "1", seasonYear: "2024"), p => p.Id));
        Assert.Equal(["1001", "1004"], Ids(ZenlelixDigitalApiProxy.GetPlayers(playerIds: ["1001", "1004"]), p => p.Id));
    }

    [Fact]
    public async Task PlayerNationalities()
    {
        Assert.Equal(["OSL"], Ids(ZenlelixDigitalApiProxy.GetPlayerNationalities("2", "2024"), c => c.IsoCode));
        Assert.Equal(2, (await ZenlelixDigitalApiProxy.GetPlayerNationalitiesAsync("1", "2025")).Count());
    }

    [Fact]
    public async Task Persons()
    {
        // Records come back in the order the ids were requested (3001 before 2001), not sorted.
        Assert.Equal(["3001", "2001"], Ids(await ZenlelixDigitalApiProxy.GetPersonsAsync(["3001", "2001"]), p => p.Id));
        // Translations are dictionaries keyed by a language code, here "EN".
        Assert.Equal("Finch", ZenlelixDigitalApiProxy.GetPersons(["2001"]).Single().Translations.LastName["EN"]);
    }

    [Fact]
    public async Task Officials()
    {
        Assert.Equal(["3002"], Ids(ZenlelixDigitalApiProxy.GetOfficials(countryCode: "BVR"), o => o.Id));
        // Id 1001 belongs to a player, and it is dropped without error from an officials lookup.
        Assert.Equal(["3003"], Ids(await ZenlelixDigitalApiProxy.GetOfficialsAsync(officialIds: ["3003", "1001"]), o => o.Id));
    }

    [Fact]
    public async Task Stadiums()
    {
        Assert.Equal(["502"], Ids(await ZenlelixDigitalApiProxy.GetStadiumsAsync(["502"]), s => s.Id));
        // Single requires exactly one stadium for limit "1", offset "1"; a second record would
        // fail the test.
        Assert.Equal("Carrowgate", ZenlelixDigitalApiProxy.GetStadiums(limit: "1", offset: "1").Single().City.Translations.Name["EN"]);
    }

    #endregion

    #region Competition statistics

    [Fact]
    public async Task CompetitionStatistics()
    {
        Assert.Equal("19", ZenlelixDigitalApiProxy.GetCompetitionStatistics("1", "2024", ["goals"]).Single().Statistics.First().Value);
        // The same competition and statistic give 19 for 2024 and 31 for 2025, showing that the
        // season argument is applied.
        Assert.Equal("31", (await ZenlelixDigitalApiProxy.GetCompetitionStatisticsAsync("1", "2025", ["goals"])).Single().Statistics.First().Value);
    }

    [Fact]
    public async Task TeamCompetitionStatistics()
    {
        Assert.Equal(["103"], Ids(await ZenlelixDigitalApiProxy.GetTeamCompetitionStatisticsAsync("1", ["goals"], ["103"], "2025"), t => t.TeamId));
        // A team with no statistics gives an empty result rather than an error.
        Assert.Empty(ZenlelixDigitalApiProxy.GetTeamCompetitionStatistics("1", ["goals"], ["104"], "2025"));
    }

    [Fact]
    public async Task PlayerCompetitionStatistics()
    {
        // With season "2025" only 1002 of the two requested players is returned; without a season,
        // the next call returns 1008.
        Assert.Equal(["1002"], Ids(ZenlelixDigitalApiProxy.GetPlayerCompetitionStatistics(["1"], ["1002", "1008"], ["goals"], "2025"), p => p.PlayerId));
        Assert.Equal(["1008"], Ids(await ZenlelixDigitalApiProxy.GetPlayerCompetitionStatisticsAsync(["1"], ["1008"], ["goals"]), p => p.PlayerId));
    }

    [Fact]
    public async Task HeadToHead()
    {
        // This overload takes competition and team id arrays; the match-id overload with the same
        // name is used in TeamMatchStatistics.
        Assert.Equal(["101", "104"], Ids(ZenlelixDigitalApiProxy.GetTeamStatistic(["1"], ["101", "104"]), t => t.TeamId));
        Assert.Empty(await ZenlelixDigitalApiProxy.GetTeamStatisticAsync(["2"], ["101"]));
    }

    [Fact]
    public async Task Leaders()
    {
        Assert.Equal(["1008"], Ids(ZenlelixDigitalApiProxy.GetPlayerLeaders("1", ["goals"], "5", "2024").Single().Rankings, p => p.PlayerId));
        Assert.Equal(["101", "103"], Ids((await ZenlelixDigitalApiProxy.GetTeamLeadersAsync("1", ["goals"], "5", "2025")).Single().Rankings, t => t.TeamId));
        Assert.Equal(["goals"], Ids(await ZenlelixDigitalApiProxy.GetPlayerLeadersAsync("1", ["goals"], "1"), p => p.Name));
        // Without a season year, the team-leader call returns two entries instead of the single
        // one for 2025.
        Assert.Equal(2, ZenlelixDigitalApiProxy.GetTeamLeaders("1", ["goals"], "5").Count());
    }

    [Fact]
    public async Task Rankings()
    {
        // The positional arguments are competition ids, statistic names, offset, limit, season
        // year and team id; team "103" narrows the result to player 1006.
        Assert.Equal(["1006"], Ids(ZenlelixDigitalApiProxy.GetPlayerRanking(["1"], ["goals"], "0", "10", "2025", "103"), p => p.PlayerId));
        Assert.Equal(["103"], Ids(await ZenlelixDigitalApiProxy.GetRankingAsync(["1"], ["goals"], "1", "1", "2025"), t => t.TeamId));
        Assert.Equal(3, (await ZenlelixDigitalApiProxy.GetPlayerRankingAsync(["1"], ["goals"], "0", "10")).Count());
        Assert.Equal(["104"], Ids(ZenlelixDigitalApiProxy.GetRanking(["1"], ["goals"], "0", "10", "2024"), t => t.TeamId));
    }

    [Fact]
    public async Task Definitions()
    {
        Assert.Equal("Goals scored (competition)", ZenlelixDigitalApiProxy.GetCompetitionStatisticDefinition().First().Description);
        Assert.Equal(StatisticUnit.KILOMETER, (await ZenlelixDigitalApiProxy.GetCompetitionStatisticDefinitionAsync()).Last().Unit);
    }

    #endregion

    #region Matches

    [Fact]
    public async Task MatchesWithFilters()
    {
        Assert.Equal(["m2"], Ids(await ZenlelixDigitalApiProxy.GetMatchesAsync(teamId: "104"), m => m.Id));
        Assert.Equal(["m1"], Ids(ZenlelixDigitalApiProxy.GetMatches(status: [MatchStatus.FINISHED], competitionId: ["1"]), m => m.Id));
        Assert.Equal(["m2"], Ids(ZenlelixDigitalApiProxy.GetMatches(matchDayId: ["112"], stadiumId: "502"), m => m.Id));
    }

    [Fact]
    public async Task RefereeMatches()
    {
        Assert.Equal(["m2"], Ids(await ZenlelixDigitalApiProxy.GetMatchesAsync("3002", "0", "10"), m => m.Id));
        // The fourth string narrows the same official's matches from the first three arguments.
        Assert.Equal(["m1"], Ids(ZenlelixDigitalApiProxy.GetMatches("3003", "0", "10", "1"), m => m.Id));
    }

    [Fact]
    public async Task OneMatch()
    {
        Assert.Equal("Ostrand City", ZenlelixDigitalApiProxy.GetMatch("m2").AwayTeam.InternationalName);
        var match = await ZenlelixDigitalApiProxy.GetMatchAsync("m1");
        Assert.Equal((2, 1), (match.Score.Total.Home, match.Score.Total.Away));
        Assert.Null(await ZenlelixDigitalApiProxy.GetMatchAsync("m9"));
    }

    [Fact]
    public async Task Versions()
    {
        var versions = await ZenlelixDigitalApiProxy.GetMatchVersionsAsync(["1"]);
        // Versions are keyed by match id, and the values are strings.
        Assert.Equal("3", versions["m1"]);
        Assert.Equal("1", versions["m2"]);
        Assert.Empty(ZenlelixDigitalApiProxy.GetMatchVersions(["2"]));
    }

    [Fact]
    public async Task Calendar()
    {
        // Data holds calendar entries, and NumberOfMatches counts the matches in each one.
        Assert.Equal(3, ZenlelixDigitalApiProxy.GetMatchCalendar("0", competitionIds: ["2"]).Data.Single().NumberOfMatches);
        Assert.Equal(2, (await ZenlelixDigitalApiProxy.GetMatchCalendarAsync("0", seasonYear: "2025")).Data.Count());
    }

    [Fact]
    public async Task Events()
    {
        Assert.Equal(["e3", "e4"], Ids(await ZenlelixDigitalApiProxy.GetEventsAsync("1", "2025", EventTypes.ALL, "0", "10", playerIds: ["1004"]), e => e.Id));
        Assert.Empty(ZenlelixDigitalApiProxy.GetEvents("2", "2025", EventTypes.ALL, "0", "10"));
    }

    [Fact]
    public async Task MatchEvents()
    {
        // Offset "1" with limit "2" returns a two-event window from match m1.
        Assert.Equal(["e2", "e3"], Ids(ZenlelixDigitalApiProxy.GetMatchEvents("m1", EventTypes.ALL, "1", "2"), e => e.Id));
        Assert.Empty(await ZenlelixDigitalApiProxy.GetMatchEventsAsync("m2", EventTypes.ALL, "0", "10"));
    }

    [Fact]
    public async Task OneEvent()
    {
        var substitution = await ZenlelixDigitalApiProxy.GetEventAsync("e4");
        Assert.Equal((EventType.SUBSTITUTION, "1003"), (substitution.Type, substitution.SecondaryActor.Person.Id));
        // An own goal is reported through SubType, while Type keeps the broader category.
        Assert.Equal(EventSubType.OWN_GOAL, ZenlelixDigitalApiProxy.GetEvent("e5").SubType);
    }

    [Fact]
    public async Task Lineups()
    {
        Assert.Equal("103", ZenlelixDigitalApiProxy.GetMatchLineups("m2").HomeTeam.TeamId);
        var lineup = await ZenlelixDigitalApiProxy.GetMatchLineupsAsync("m1");
        // First() relies on the order of the field lineup: the goalkeeper-captain is listed first.
        Assert.Equal(LineupPlayerType.GOALKEEPER_CAPTAIN, lineup.HomeTeam.Field.First().Type);
        Assert.Equal(["1004"], lineup.AwayTeam.Bench.Select(p => p.Player.Id));
    }

    [Fact]
    public async Task LiveScore()
    {
        // Assert.Single both checks the count and returns the one live score used below.
        var live = Assert.Single(await ZenlelixDigitalApiProxy.GetLiveScoreAsync(matchId: ["m1"]));
        Assert.Equal((MatchStatus.FINISHED, 2), (live.Status, live.Score.Total.Home));
        // Competition 1 has two live scores, the same two matches, m1 and m2, whose versions are
        // listed above.
        Assert.Equal(2, ZenlelixDigitalApiProxy.GetLiveScore(competitionId: ["1"]).Count());
    }

    #endregion

    #region Match statistics and standings

    [Fact]
    public async Task MatchStatisticDefinitions()
    {
        Assert.Equal("Goals scored (match)", (await ZenlelixDigitalApiProxy.GetMatchStatisticDefinitionAsync()).First().Description);
        Assert.Equal(2, ZenlelixDigitalApiProxy.GetMatchStatisticDefinition().Count());
    }

    [Fact]
    public async Task PlayerMatchStatistics()
    {
        Assert.Equal(["1003"], Ids(await ZenlelixDigitalApiProxy.GetPlayerStatisticAsync("m1", ["1003"]), p => p.PlayerId));
        Assert.Equal(["1006"], Ids(ZenlelixDigitalApiProxy.GetPlayerStatistic("m2"), p => p.PlayerId));
    }

    [Fact]
    public async Task TeamMatchStatistics()
    {
        Assert.Equal(["101", "102"], Ids(ZenlelixDigitalApiProxy.GetTeamStatistic("m1"), t => t.TeamId));
        // Match m2 still returns one team-statistics entry, but its Statistics list is empty.
        Assert.Empty((await ZenlelixDigitalApiProxy.GetTeamStatisticAsync("m2")).Single().Statistics);
    }

    [Fact]
    public async Task PlayerParticipation()
    {
        // The second argument is an int, unlike the string ids used elsewhere.
        Assert.Equal(["m1"], Ids(ZenlelixDigitalApiProxy.GetPlayerParticipationStatistic("1002", 1), m => m.MatchId));
        Assert.Equal(["m1"], Ids(await ZenlelixDigitalApiProxy.GetPlayerParticipationStatisticAsync("1003", 5), m => m.MatchId));
    }

    [Fact]
    public async Task Standings()
    {
        Assert.Equal(["g2"], Ids(await ZenlelixDigitalApiProxy.GetStandingsAsync(teamIds: ["104"]), s => s.Group.Id));
        // Round 11 gives two standings, the same count as groups g1 and g2 listed for that round
        // in Groups.
        Assert.Equal(2, ZenlelixDigitalApiProxy.GetStandings("1", "2025", "11").Count());
    }

    [Fact]
    public async Task RoundRules()
    {
        Assert.Equal("away goals", ZenlelixDigitalApiProxy.GetRoundRules(roundId: ["21"]).Single().RoundRules.Single().RuleName);
        // Only round 11 comes back, though Rounds lists rounds 11 and 12 for the same season.
        Assert.Equal(["11"], Ids(await ZenlelixDigitalApiProxy.GetRoundRulesAsync("1", "2025"), r => r.Round.Id));
    }

    #endregion

    #region Errors

    [Fact]
    public async Task Ping()
    {
        // PingAsync reports the HTTP status code instead of throwing, so both the success and the
        // failure can be compared directly.
        Assert.Equal(HttpStatusCode.OK, await ZenlelixDigitalApiProxy.PingAsync());
        ZenlelixDigitalApiProxy.Initialize(new Uri("http://127.0.0.1:9"), StandIn.Key);
        // This Initialize call lasts only until the next test's constructor resets the proxy.
        Assert.Equal(HttpStatusCode.BadRequest, await ZenlelixDigitalApiProxy.PingAsync());
    }

    [Fact]
    public async Task WithoutKey()
    {
        // Initialize without a key leaves requests unauthenticated.
        ZenlelixDigitalApiProxy.Initialize(new Uri(StandIn.Url));
        // Without a key, the async call returns an empty list, but the synchronous call throws a
        // WebException whose response carries the Unauthorized status.
        Assert.Empty(await ZenlelixDigitalApiProxy.GetCountriesAsync());
        var error = Assert.Throws<WebException>(() => ZenlelixDigitalApiProxy.GetCountries());
        Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)error.Response).StatusCode);
    }

    #endregion
}
