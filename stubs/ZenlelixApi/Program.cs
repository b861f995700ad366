// Stands in for the Zenlelix Digital API and its push service, which can't be had here: it answers the routes that
// ZenlelixDigitalApiProxy calls from the records of data.json, and relays pushes to SignalR clients.
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.SignalR;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSignalR();
var app = builder.Build();
var data = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")))!.AsObject();

// Path, data set, shape ("list", "one" object or "map" of id to version), and filters: a route or query value name,
// then the record fields ('|' between alternatives, '.' into nested objects and lists) that must hold one of its values.
(string Path, string Set, string Shape, string Filters)[] routes =
[
    ("/comp/v2/competitions", "competitions", "list", "competitionIds=id,phase=metaData.phase,regions=region,countryCodes=countryCode,ages=age,sexes=sex,competitionTypes=type,sportsTypes=sportsType"),
    ("/comp/v2/competitions/{competitionId}/seasons", "seasons", "list", "competitionId=competitionId"),
    ("/comp/v2/competitions/{competitionId}/seasons/{seasonYear}", "seasons", "one", "competitionId=competitionId,seasonYear=seasonYear"),
    ("/comp/v2/competitions/{competitionId}/seasons/{seasonYear}/teams/{teamId}/squad", "squads", "one", "competitionId=competitionId,seasonYear=seasonYear,teamId=teamId"),
    ("/comp/v2/cities", "cities", "list", ""),
    ("/comp/v2/competition-structure", "structures", "list", "competitionId=competition.id,seasonYears=season.seasonYear"),
    ("/comp/v2/countries", "countries", "list", "isoCode=isoCode,status=status"),
    ("/comp/v2/team-players", "teamPlayers", "list", "competitionId=competitionId,seasonYear=seasonYear,playerCountryCode=player.countryCode,playerPosition=player.fieldPosition,playerDetailedPosition=player.detailedFieldPosition,teamId=teamId,playerId=playerId,teamCountryCode=team.countryCode"),
    ("/comp/v2/groups", "groups", "list", "groupIds=id,competitionId=competitionId,seasonYear=seasonYear,roundId=roundId,phase=phase,type=type"),
    ("/comp/v2/coefficients", "coefficients", "one", "coefficientType=coefficientType,coefficientRange=coefficientRange,seasonYear=seasonYear,memberId=data.members.member.id"),
    ("/comp/v2/matchdays", "matchdays", "list", "competitionId=competitionId,seasonYear=seasonYear,matchdayIds=id"),
    ("/comp/v2/officials", "officials", "list", "officialIds=id,countryCode=countryCode"),
    ("/comp/v2/persons", "persons", "list", "personIds=id"),
    ("/comp/v2/players", "players", "list", "playerIds=id,competitionId=competitionIds,seasonYear=seasonYears"),
    ("/comp/v2/player-nationalities", "countries", "list", "competitionId=playerCountryOf.competitionId,seasonYear=playerCountryOf.seasonYear"),
    ("/comp/v2/rounds", "rounds", "list", "roundIds=id,competitionId=competitionId,seasonYear=seasonYear,phase=phase"),
    ("/comp/v2/round-participants", "roundParticipants", "list", "roundIds=round.id,competitionId=round.competitionId,seasonYear=round.seasonYear,phase=round.phase,teamId=teams.id"),
    ("/comp/v2/stadiums", "stadiums", "list", "stadiumIds=id"),
    ("/comp/v2/teams", "teams", "list", "teamIds=id,roundIds=roundIds,competitionId=competitionIds,seasonYear=seasonYears,associationId=associationId"),
    ("/comp/v2/team-countries", "countries", "list", "competitionId=teamCountryOf.competitionId,seasonYear=teamCountryOf.seasonYear"),
    ("/compstats/v1/player-statistics", "playerStatistics", "list", "competitionId=competitionId,playerId=playerId,seasonYear=seasonYear,teamId=teamId"),
    ("/compstats/v1/season-statistics", "seasonStatistics", "list", "competitionId=competitionId,seasonYear=seasonYear"),
    ("/compstats/v1/team-statistics", "teamStatistics", "list", "competitionId=competitionId,teamId=teamId,seasonYear=seasonYear"),
    ("/compstats/v1/team-statistics/head2head", "teamStatistics", "list", "competitionId=competitionId,teamId=teamId"),
    ("/compstats/v1/player-ranking-leader", "playerLeaders", "list", "competitionId=competitionId,seasonYear=seasonYear"),
    ("/compstats/v1/team-ranking-leader", "teamLeaders", "list", "competitionId=competitionId,seasonYear=seasonYear"),
    ("/compstats/v1/player-ranking", "playerStatistics", "list", "competitionId=competitionId,seasonYear=seasonYear,teamId=teamId"),
    ("/compstats/v1/team-ranking", "teamStatistics", "list", "competitionId=competitionId,seasonYear=seasonYear"),
    ("/compstats/v1/definitions", "competitionStatisticDefinitions", "list", ""),
    ("/match/v5/matches/versions", "matches", "map", "competitionId=competition.id"),
    ("/match/v5/match-calendar", "calendars", "one", "competitionIds=competitionId,seasonYear=seasonYear,roundId=roundId"),
    ("/match/v5/matches", "matches", "list", "competitionId=competition.id,matchId=id,seasonYear=seasonYear,roundId=round.id,matchDayId=matchday.id,matchType=type,groupId=group.id,teamId=homeTeam.id|awayTeam.id,opponentTeamIds=homeTeam.id|awayTeam.id,status=status,stadiumId=stadium.id"),
    ("/match/v5/referee/{refereeId}/matches", "matches", "list", "refereeId=referees.person.id,competitionId=competition.id"),
    ("/match/v5/matches/{matchId}", "matches", "one", "matchId=id"),
    ("/match/v5/matches/{matchId}/events", "events", "list", "matchId=matchId"),
    ("/match/v5/matches/{matchId}/lineups", "lineups", "one", "matchId=matchId"),
    ("/match/v5/events", "events", "list", "competitionId=competitionId,seasonYear=seasonYear,playerIds=primaryActor.person.id"),
    ("/match/v5/events/{eventId}", "events", "one", "eventId=id"),
    ("/match/v5/livescore", "matches", "list", "competitionId=competition.id,matchId=id"),
    ("/matchstats/v1/definitions", "matchStatisticDefinitions", "list", ""),
    ("/matchstats/v1/player-statistics/{matchId}", "matchPlayerStatistics", "list", "matchId=matchId,playerId=playerId"),
    ("/matchstats/v1/team-statistics/{matchId}", "matchTeamStatistics", "list", "matchId=matchId"),
    ("/matchstats/v1/player-participation-statistics/{playerId}", "playerParticipation", "list", "playerId=playerId"),
    ("/standings/v1/standings", "standings", "list", "competitionId=round.competitionId,seasonYear=round.seasonYear,roundId=round.id,groupIds=group.id,teamIds=items.team.id,phase=round.phase"),
    ("/standings/v1/round-rules", "roundRules", "list", "competitionId=round.competitionId,seasonYear=round.seasonYear,roundId=round.id"),
];

foreach (var (path, set, shape, filters) in routes)
{
    app.MapGet(path, (HttpContext context) =>
    {
        if (string.IsNullOrEmpty(context.Request.Headers["Ocp-Apim-Subscription-Key"]))
            return Results.Unauthorized();
        IEnumerable<JsonNode> records = data[set]!.AsArray()!;
        foreach (var filter in filters.Split(',', StringSplitOptions.RemoveEmptyEntries))
        {
            var (name, fields) = (filter.Split('=')[0], filter.Split('=')[1].Split('|'));
            var wanted = Values(context, name);
            if (wanted.Length > 0)
                records = records.Where(r => fields.Any(f => Fields(r, f.Split('.')).Any(v => wanted.Contains(v, StringComparer.OrdinalIgnoreCase))));
        }
        if (shape == "one")
            return records.FirstOrDefault() is { } one ? Results.Json(one) : Results.NotFound();
        records = records.Skip(int.TryParse(Values(context, "offset").FirstOrDefault(), out var offset) ? offset : 0);
        if (int.TryParse(Values(context, "limit").Concat(Values(context, "numberOfMatches")).FirstOrDefault(), out var limit))
            records = records.Take(limit);
        if (shape == "map")
            return Results.Json(records.ToDictionary(r => r["id"]!.ToString(), r => r["version"]!.ToString()));
        return Results.Json(records);
    });
}

app.MapHub<PushHub>("/push");
app.MapPost("/broadcast", async (HttpContext context, string topic, IHubContext<PushHub> hub) =>
{
    var body = await new StreamReader(context.Request.Body).ReadToEndAsync();
    await hub.Clients.All.SendAsync("Broadcast", Environment.MachineName, topic, body);
    return Results.Accepted();
});

app.Run();

// A route value, else the query values, each of which may be a comma-joined list.
static string[] Values(HttpContext context, string name) =>
    context.Request.RouteValues.TryGetValue(name, out var value)
        ? [value!.ToString()!]
        : context.Request.Query[name].SelectMany(v => v!.Split(',', StringSplitOptions.RemoveEmptyEntries)).ToArray();

// The values at a dotted path, entering every item of a list on the way.
static IEnumerable<string> Fields(JsonNode? node, ArraySegment<string> path) => node switch
{
    null => [],
    JsonArray array => array.SelectMany(item => Fields(item, path)),
    _ when path.Count == 0 => [node.ToString()],
    JsonObject obj => Fields(obj[path[0]], path[1..]),
    _ => [],
};

/// <summary>The push service's hub: clients only listen for "Broadcast".</summary>
class PushHub : Hub
{
}
