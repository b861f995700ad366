/*
 * Tests three Zenlelix payload types on their own, without a connection: parameter lookup in
 * B2bLiveFeedInfo, typed access in PushMessageEventArgs and the Matchday sequence number.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Rensalio.Sports;
using Rensalio.Sports.Zenlelix;
using Xunit;

namespace Rensalio.Tests;

public class ZenlelixTests
{
    [Fact]
    public void LiveFeedInfoFindsParametersByExactName()
    {
        var info = JsonConvert.DeserializeObject<B2bLiveFeedInfo>(
            "{\"feedName\":\"MATCH_STATE\",\"parameters\":[{\"name\":\"matchId\",\"value\":\"42\"},{\"name\":\"matchId\",\"value\":\"43\"}]}");

        // With duplicate "matchId" entries, the first one ("42") is returned. Lookup is
        // case-sensitive.
        Assert.True(info.TryGet("matchId", out var value));
        Assert.Equal("42", value);
        Assert.False(info.TryGet("MATCHID", out value));
        Assert.Null(value);
        Assert.Equal("42", info["matchId"]);
        // The indexer throws for a missing name, whereas TryGet returns false with null.
        Assert.Throws<KeyNotFoundException>(() => info["other"]);
        Assert.False(new B2bLiveFeedInfo().TryGet("matchId", out _));
        Assert.Empty(new B2bLiveFeedInfo().Keys);
    }

    [Fact]
    public void PushMessageEventArgsTypesItsData()
    {
        var args = new PushMessageEventArgs(new TeamStatistic(), "MATCH_TEAM_STATISTICS", null);

        Assert.True(args.IsOfType<TeamStatistic>());
        // IsOfType checks assignability, so object matches a TeamStatistic.
        Assert.True(args.IsOfType(typeof(object)));
        Assert.False(args.IsOfType<PlayerStatistic>());
        Assert.NotNull(args.GetData<TeamStatistic>());
        // A mismatched type gives default: null for a class and 0 for int.
        Assert.Null(args.GetData<PlayerStatistic>());
        Assert.Equal(0, args.GetData<int>());
    }

    [Fact]
    public void MatchdaySequenceParsesSequenceNumber()
    {
        // The string "12" is parsed to 12. A missing sequenceNumber gives -1.
        Assert.Equal(12, JsonConvert.DeserializeObject<Matchday>("{\"id\":\"99\",\"sequenceNumber\":\"12\"}").Sequence);
        Assert.Equal(-1, JsonConvert.DeserializeObject<Matchday>("{\"id\":\"99\"}").Sequence);
    }
}
