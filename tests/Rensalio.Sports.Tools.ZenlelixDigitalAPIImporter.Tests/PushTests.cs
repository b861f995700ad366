/*
 * Exercises SignalRNotifier against a push hub at StandIn.Url + "/push", feeding it messages by
 * posting JSON to the same server's /broadcast endpoint with topic=test. Most tests connect
 * through Started, register handlers, call Broadcast, and then block in Within until a handler
 * completes a TaskCompletionSource or ten seconds pass. The "Api" collection keeps xUnit from
 * running these tests in parallel with other tests in that collection. Two tests use addresses
 * that refuse or reject the connection, to check how Start reports failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Rensalio.Sports;
using Rensalio.Sports.Zenlelix;
using Rensalio.StatusNotifier;
using Xunit;

namespace Rensalio.Tests;

/// <summary>
/// SignalRNotifier against the push hub of the API stand-in; pushes go through its broadcast endpoint.
/// </summary>
[Collection("Api")]
public class PushTests
{
    /// <summary>
    /// One client is shared by every Broadcast call, so no test creates or disposes its own.
    /// </summary>
    private static readonly HttpClient Http = new();

    /// <summary>
    /// With FeedType left unset, the notifier connects to TestPushHost; the first test's status
    /// message shows it names the TestPushHost address. PushHost points elsewhere, so a connection
    /// only succeeds through TestPushHost.
    /// </summary>
    private static ZenlelixDigitalAPIImporterOptions Options(string testPushHost) => new() { TestPushHost = testPushHost, PushHost = "http://127.0.0.1:9/push" };

    private static async Task<SignalRNotifier> Started()
    {
        var notifier = new SignalRNotifier(Options(StandIn.Url + "/push"), null);
        // Start is asserted here so a failed connection stops the test early instead of surfacing
        // later as a ten-second timeout.
        Assert.True(await notifier.Start());
        return notifier;
    }

    private static async Task Broadcast(string body)
    {
        // EnsureSuccessStatusCode throws on a non-2xx reply, so a rejected broadcast fails the
        // test at once instead of making Within wait out its delay.
        var response = await Http.PostAsync(StandIn.Url + "/broadcast?topic=test", new StringContent(body, Encoding.UTF8, "application/json"));
        response.EnsureSuccessStatusCode();
    }

    private static async Task<T> Within<T>(TaskCompletionSource<T> received)
    {
        // WhenAny returns whichever task finishes first, so Assert.Same fails if the 10000 ms
        // delay wins. Reading Result afterwards does not block, because the task has already
        // completed.
        Assert.Same(received.Task, await Task.WhenAny(received.Task, Task.Delay(10000)));
        return received.Task.Result;
    }

    [Fact]
    public async Task StartConnectsAndStopDisconnects()
    {
        var notifier = new SignalRNotifier(Options(StandIn.Url + "/push"), null);
        var changed = new List<string>();
        var statusChanges = 0;
        // Both handlers are attached before Start, so they record every notification Start raises.
        notifier.PropertyChanged += (_, e) => changed.Add(e.PropertyName);
        notifier.StatusChanged += (_, _) => statusChanges++;

        Assert.True(await notifier.Start());

        Assert.Equal((ENotifierStatus.Connected, $"Connected to {StandIn.Url}/push", "Push | Test"), (notifier.Status, notifier.StatusMessage, notifier.Name));
        // Start raises its property notifications in exactly this order and raises StatusChanged
        // once.
        Assert.Equal(["Name", "Status", "StatusMessage"], changed);
        Assert.Equal(1, statusChanges);
        Assert.True(await notifier.Stop());
        // A second Stop on an already stopped notifier returns false instead of repeating the
        // disconnect.
        Assert.False(await notifier.Stop());
        notifier.Dispose();
    }

    [Fact]
    public async Task StartAgainstAClosedPortFails()
    {
        var notifier = new SignalRNotifier(Options("http://127.0.0.1:9/push"), null);

        Assert.False(await notifier.Start());

        // A failed Start leaves the status Disconnected rather than an error state.
        Assert.Equal((ENotifierStatus.Disconnected, "Disconnected"), (notifier.Status, notifier.StatusMessage));
    }

    [Fact]
    public async Task StartSendsTheKeyOfItsFeedType()
    {
        // Binding to port 0 makes the OS choose a free port. The listener is released right away
        // so that HttpListener can take that port.
        var port = new TcpListener(IPAddress.Loopback, 0);
        port.Start();
        var url = $"http://127.0.0.1:{((IPEndPoint)port.LocalEndpoint).Port}/";
        port.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        var options = new ZenlelixDigitalAPIImporterOptions { FeedType = FeedType.Production, PushHost = url + "push", Password = "production-key", TestPassword = "test-key" };

        // Start is not awaited yet, so the test can accept the notifier's first request and answer
        // it by hand.
        var start = new SignalRNotifier(options, null).Start();
        var context = await listener.GetContextAsync();

        // With FeedType.Production, the x-api-key header carries Password, not TestPassword.
        Assert.Equal("production-key", context.Request.Headers["x-api-key"]);
        // Answering the first request with 500 makes Start return false, which the test then
        // awaits.
        context.Response.StatusCode = 500;
        context.Response.Close();
        Assert.False(await start);
        listener.Stop();
    }

    [Fact]
    public async Task MatchStatePushRaisesPushMessageReceived()
    {
        var notifier = await Started();
        var received = new TaskCompletionSource<MatchStatePushMessageEventArgs>();
        notifier.PushMessageReceived += (_, e) => received.TrySetResult(e);

        // A B2B_MATCH_STATE push goes to PushMessageReceived. Because it is not a live feed, it
        // carries no Info.
        await Broadcast("{\"type\":\"B2B_MATCH_STATE\",\"data\":{\"matchStateData\":{\"matchState\":{\"action\":\"UPDATE\",\"data\":{\"matchId\":\"m1\",\"status\":\"LIVE\"}}}}}");

        var args = await Within(received);
        Assert.Equal(("m1", MatchStatus.LIVE), (args.Data.MatchStateData.MatchState.Data.MatchId, args.Data.MatchStateData.MatchState.Data.Status));
        Assert.Null(args.Info);
        await notifier.Stop();
    }

    [Fact]
    public async Task LiveFeedMatchStateCarriesItsInfo()
    {
        var notifier = await Started();
        var received = new TaskCompletionSource<MatchStatePushMessageEventArgs>();
        notifier.PushMessageReceived += (_, e) => received.TrySetResult(e);

        // A B2B_LIVE_FEED push named MATCH_STATE also goes to PushMessageReceived. Its info
        // parameters become Info, which can be indexed by parameter name, as shown with "matchId"
        // giving "m2".
        await Broadcast("{\"type\":\"B2B_LIVE_FEED\",\"data\":{\"info\":{\"feedName\":\"MATCH_STATE\",\"parameters\":[{\"name\":\"matchId\",\"value\":\"m2\"}]},"
            + "\"data\":{\"matchStateData\":{\"matchInfo\":{\"action\":\"UPDATE\",\"data\":{\"id\":\"m2\",\"homeTeamId\":\"103\"}}}}}}");

        var args = await Within(received);
        Assert.Equal("103", args.Data.MatchStateData.MatchInfo.Data.HomeTeamId);
        Assert.Equal("m2", args.Info["matchId"]);
        await notifier.Stop();
    }

    [Fact]
    public async Task StatisticsFeedsRaiseMessageReceived()
    {
        var notifier = await Started();
        var received = new TaskCompletionSource<PushMessageEventArgs>();
        var second = new TaskCompletionSource<PushMessageEventArgs>();
        // Both lambdas capture the locals received and second, not their current values, so
        // reassigning those locals in the loop redirects the handlers.
        notifier.MessageReceived += (_, e) => received.TrySetResult(e);
        notifier.MessageReceived += (_, e) => second.TrySetResult(e);
        var feeds = new (string Name, string Data, System.Type Type)[]
        {
            ("MATCH_PLAYER_STATISTICS", "{\"playerStatistics\":[{\"playerId\":\"1002\",\"statistics\":[{\"name\":\"goals\",\"value\":\"1\"}]}]}", typeof(MatchPlayerStatisticsFeedMessage)),
            ("MATCH_TEAM_STATISTICS", "{\"teamStatistics\":[{\"teamId\":\"101\",\"statistics\":[]}]}", typeof(MatchTeamStatisticsFeedMessage)),
            ("COMPETITION_TEAM_STATISTICS", "{\"teamStatisticList\":[{\"teamId\":\"101\"}]}", typeof(CompetitionTeamStatisticsFeedMessage)),
            ("COMPETITION_PLAYER_STATISTICS", "{\"playerStatisticList\":[{\"playerId\":\"1002\"}]}", typeof(CompetitionPlayerStatisticsFeedMessage)),
            ("COMPETITION_CURRENT_PHASE_TEAM_STATISTICS", "{\"teamStatisticList\":[{\"teamId\":\"103\"}]}", typeof(CompetitionTeamStatisticsFeedMessage)),
            ("COMPETITION_CURRENT_PHASE_PLAYER_STATISTICS", "{\"playerStatisticList\":[{\"playerId\":\"1006\"}]}", typeof(CompetitionPlayerStatisticsFeedMessage)),
        };

        foreach (var feed in feeds)
        {
            // A TaskCompletionSource takes only one result, so each feed needs fresh ones.
            // Otherwise TrySetResult would fail and Within would return the previous feed's args.
            received = new TaskCompletionSource<PushMessageEventArgs>();
            second = new TaskCompletionSource<PushMessageEventArgs>();
            await Broadcast($"{{\"type\":\"B2B_LIVE_FEED\",\"data\":{{\"info\":{{\"feedName\":\"{feed.Name}\"}},\"data\":{feed.Data}}}}}");
            var args = await Within(received);
            // Each feed name is checked against the data type it produces. The two current-phase
            // feeds reuse the competition statistics types.
            Assert.Equal((feed.Name, feed.Type, feed.Name), (args.MessageTypeName, args.DataType, args.Info.FeedName));
            // Both handlers receive the same args instance, not separate copies.
            Assert.Same(args, await Within(second));
        }
        received = new TaskCompletionSource<PushMessageEventArgs>();
        await Broadcast("{\"type\":\"B2B_LIVE_FEED\",\"data\":{\"info\":{\"feedName\":\"MATCH_TEAM_STATISTICS\"},\"data\":{\"teamStatistics\":[{\"teamId\":\"104\"}]}}}");
        // GetData returns the payload already typed. Here the single team statistic's TeamId is
        // "104".
        Assert.Equal("104", (await Within(received)).GetData<MatchTeamStatisticsFeedMessage>().Data.Data.Statistics.Single().TeamId);
        await notifier.Stop();
    }

    [Fact]
    public async Task UnknownPushesRaiseNothing()
    {
        var notifier = await Started();
        var raised = 0;
        var marker = new TaskCompletionSource<PushMessageEventArgs>();
        notifier.PushMessageReceived += (_, _) => raised++;
        // MATCH_TEAM_STATISTICS acts as the marker. Any other message reaching either event counts
        // as a failure.
        notifier.MessageReceived += (_, e) => { if (e.MessageTypeName == "MATCH_TEAM_STATISTICS") marker.TrySetResult(e); else raised++; };

        // The first four pushes are an unknown type, a missing type, an unknown feed name and a
        // live feed with no info. None of them may raise either event.
        await Broadcast("{\"type\":\"SOMETHING_ELSE\",\"data\":{}}");
        await Broadcast("{\"data\":{}}");
        await Broadcast("{\"type\":\"B2B_LIVE_FEED\",\"data\":{\"info\":{\"feedName\":\"UNKNOWN_FEED\"},\"data\":{}}}");
        await Broadcast("{\"type\":\"B2B_LIVE_FEED\",\"data\":{\"data\":{}}}");
        // The marker goes last and has empty data, yet it still raises MessageReceived, so waiting
        // for it gives the earlier pushes time to arrive.
        await Broadcast("{\"type\":\"B2B_LIVE_FEED\",\"data\":{\"info\":{\"feedName\":\"MATCH_TEAM_STATISTICS\"},\"data\":{}}}");

        await Within(marker);
        Assert.Equal(0, raised);
        // Icon starts with the four-byte PNG file signature.
        Assert.Equal([0x89, (byte)'P', (byte)'N', (byte)'G'], notifier.Icon.Take(4));
        await notifier.Stop();
    }
}
