// Does the host program's part: sets the importer going against the API stand-in, copies a few records onto the
// host's models and prints them, then prints each push of a game until Enter is pressed.
using System;
using System.Linq;
using Rensalio.Sports;
using Rensalio.Sports.Extensions;
using Rensalio.Sports.Models;
using Rensalio.Sports.Models.Football;

// Takes the API address and key from the arguments and builds Test-feed options from them. The
// importer is built before any ZenlelixDigitalApiProxy call because its constructor initializes
// the proxy with TestUrl and TestPassword. Competition structures, then match m1 with its lineup
// and the countries, are converted by ZenlelixToV5 into host models. The converted teams and
// players are gathered into one Game, and that Game is handed to StartPushAsync. After Enter, the
// notifier is stopped and then disposed.
if (args.Length < 2)
{
    // The exit code is 1 on wrong usage and 0 after a normal stop.
    Console.WriteLine("usage: Example.exe <API address> <key>");
    return 1;
}
// FeedType.Test makes both the importer's constructor and PushHostUrl use the Test values. TrimEnd
// leaves one slash before push whether or not the address ends in one.
var options = new ZenlelixDigitalAPIImporterOptions
{
    FeedType = FeedType.Test,
    TestUrl = args[0],
    TestPassword = args[1],
    TestPushHost = args[0].TrimEnd('/') + "/push",
    FullUpdateExistingEntities = true,
    ImportScore = true,
    ImportCards = true,
};
var importer = new ZenlelixDigitalAPIImporter(options);
var parameters = options.ToV5ImportParameters();

foreach (var zenlelixCompetition in await ZenlelixDigitalApiProxy.GetCompetitionsAsync())
{
    var seasons = await ZenlelixDigitalApiProxy.GetCompetitionSeasonsAsync(zenlelixCompetition.Id);
    // All season years of the competition are asked for in one call, and each structure returned
    // becomes its own Competition.
    foreach (var structure in await ZenlelixDigitalApiProxy.GetCompetitionStructureAsync(zenlelixCompetition.Id, seasons.Select(s => s.SeasonYear)))
    {
        var competition = new Competition();
        structure.ToV5(competition, parameters);
        Console.WriteLine($"Competition {competition.ExternalId} {competition.Name} {competition.Season}: {string.Join(", ", competition.Stages.Select(s => s.Name))}");
    }
}

var match = await ZenlelixDigitalApiProxy.GetMatchAsync("m1");
var lineup = await ZenlelixDigitalApiProxy.GetMatchLineupsAsync(match.Id);
var countries = await ZenlelixDigitalApiProxy.GetCountriesAsync();
var game = new Game { Clock = new GameClock() };
// Each tuple pairs a match team with its lineup team; the side label later decides which slot of
// the game gets the GameTeam.
foreach (var (zenlelixTeam, lineupTeam, side) in new[] { (match.HomeTeam, lineup.HomeTeam, "home"), (match.AwayTeam, lineup.AwayTeam, "away") })
{
    var team = new FootballTeam();
    zenlelixTeam.ToV5(team, countries, parameters);
    var gameTeam = new GameTeam { ExternalId = team.ExternalId };
    Console.WriteLine($"Match {match.Id} {side}: {team.Name} ({team.Initials}, {team.Country.Name})");
    // Field players come first with the flag true, then bench players with false.
    foreach (var (lineupPlayer, inPlay) in lineupTeam.Field.Select(p => (p, true)).Concat(lineupTeam.Bench.Select(p => (p, false))))
    {
        var player = new FootballGamePlayer { ExternalId = lineupPlayer.Player.Id };
        // Parameters are built again for each player with InPlay taken from the flag. The tests
        // show this flag decides InitialState and State (InPlay or Bench).
        lineupPlayer.ToV5(player, options.ToV5ImportParameters(p => p.InPlay = inPlay));
        gameTeam.Players.Add(player);
        // The ",2" right-aligns the shirt number in two characters.
        Console.WriteLine($"  {player.Number,2} {player.FullName} {player.Position} {player.State}{(player.IsCaptain ? " (captain)" : "")}");
    }
    if (side == "home") game.HomeTeam = gameTeam; else game.AwayTeam = gameTeam;
}

var notifier = await importer.StartPushAsync(game);
// The null-conditional chain prints blanks instead of throwing when a push lacks match-state data.
notifier.PushMessageReceived += (_, e) => Console.WriteLine($"Push: match state {e.Data?.MatchStateData?.MatchState?.Data?.MatchId} {e.Data?.MatchStateData?.MatchState?.Data?.Status} {e.Info?.FeedName}");
notifier.MessageReceived += (_, e) => Console.WriteLine($"Push: {e.MessageTypeName} {e.DataType.Name}");
Console.WriteLine($"{notifier.Name}: {notifier.StatusMessage}. Press Enter to stop.");
Console.ReadLine();
await notifier.Stop();
notifier.Dispose();
Console.WriteLine("Stopped.");
return 0;
