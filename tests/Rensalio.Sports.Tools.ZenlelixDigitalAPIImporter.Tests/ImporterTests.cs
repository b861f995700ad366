/*
 * Builds ZenlelixDigitalAPIImporter from options and checks, through the static
 * ZenlelixDigitalApiProxy, what the constructor configured. Each construction repoints that shared
 * proxy, so every assertion reads the state left by the importer built just before it.
 */
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Rensalio.Sports;
using Rensalio.Sports.Models;
using Rensalio.StatusNotifier;
using Xunit;

namespace Rensalio.Tests;

/// <summary>
/// The start: ZenlelixDigitalAPIImporter as the host program creates it.
/// </summary>
[Collection("Api")]
public class ImporterTests
{
    /// <summary>
    /// Production answers the ping with Unauthorized and Test with BadRequest, which is how the
    /// tests tell which settings the constructor applied.
    /// </summary>
    private static ZenlelixDigitalAPIImporterOptions Options(FeedType feedType) => new()
    {
        FeedType = feedType,
        Url = StandIn.Url,
        TestUrl = "http://127.0.0.1:9",
        TestPassword = StandIn.Key,
        TestPushHost = StandIn.Url + "/push",
    };

    [Fact]
    public async Task FeedTypePicksTheApi()
    {
        _ = new ZenlelixDigitalAPIImporter(Options(FeedType.Production));
        Assert.Equal(HttpStatusCode.Unauthorized, await ZenlelixDigitalApiProxy.PingAsync());

        _ = new ZenlelixDigitalAPIImporter(Options(FeedType.Test));
        Assert.Equal(HttpStatusCode.BadRequest, await ZenlelixDigitalApiProxy.PingAsync());

        var options = Options(FeedType.Test);
        (options.TestUrl, options.Url) = (options.Url, options.TestUrl);
        _ = new ZenlelixDigitalAPIImporter(options);
        Assert.Equal(["ARL", "BVR", "OSL"], (await ZenlelixDigitalApiProxy.GetCountriesAsync()).Select(c => c.IsoCode));
    }

    [Fact]
    public async Task StartPushHandsBackAConnectedNotifier()
    {
        var importer = new ZenlelixDigitalAPIImporter(Options(FeedType.Test));

        var notifier = await importer.StartPushAsync(new Game());

        Assert.Equal((ENotifierStatus.Connected, "Push | Test"), (notifier.Status, notifier.Name));
        // Stop is awaited and must return true, so a notifier that fails to shut down fails the
        // test.
        Assert.True(await notifier.Stop());
    }
}
