/*
 * Unit tests for the importer's JSON converters and small utilities: enum and date fallbacks in
 * Round, dotted JSON paths, Result, IdsManager, a language enum converter, the retry policy and
 * GetDescription. Each test builds its own input, except that IdsManager is shared process-wide,
 * so its tests use distinct id prefixes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Rensalio.Sports.Tools;
using Rensalio.Sports.Tools.Converters;
using Rensalio.Sports.Tools.Enums;
using Rensalio.Sports.Tools.Extensions;
using Rensalio.Sports.Tools.Types.Utilities;
using Rensalio.Sports.Zenlelix;
using Xunit;

namespace Rensalio.Tests;

public class ToolsTests
{
    [Fact]
    public void RoundReadsUnknownModeAsOtherAndBadDatesAsMinValue()
    {
        // An unrecognised mode becomes RoundMode.OTHER. Both a null date and one that cannot be
        // parsed become DateTime.MinValue, not an exception.
        var round = JsonConvert.DeserializeObject<Round>(
            "{\"mode\":\"SOMETHING_NEW\",\"dateFrom\":null,\"dateTo\":\"not a date\"}");

        Assert.Equal(RoundMode.OTHER, round.Mode);
        Assert.Equal(DateTime.MinValue, round.DateFrom);
        Assert.Equal(DateTime.MinValue, round.DateTo);
        Assert.Equal(RoundMode.KNOCK_OUT, JsonConvert.DeserializeObject<Round>("{\"mode\":\"KNOCK_OUT\"}").Mode);
    }

    [Fact]
    public void MinDateTimeConverterWritesMinValueAsNull()
    {
        var converter = new MinDateTimeConverter();

        // DateTime.MinValue is written as JSON null, the reverse of the read-side fallback. Other
        // dates are written with their value.
        Assert.Equal("null", JsonConvert.SerializeObject(DateTime.MinValue, converter));
        Assert.Contains("2024-05-01", JsonConvert.SerializeObject(new DateTime(2024, 5, 1), converter));
    }

    /// <summary>
    /// JsonPathConverter lets a JsonProperty name with dots address a nested object, so "team.name"
    /// reads team → name.
    /// </summary>
    [JsonConverter(typeof(JsonPathConverter))]
    public class PathTarget
    {
        [JsonProperty("team.name")]
        public string TeamName { get; set; }

        public int Score { get; set; } = 7;
    }

    [Fact]
    public void JsonPathConverterReadsDottedPath()
    {
        // A null Score leaves the initializer value 7 instead of failing to convert null to int.
        var target = JsonConvert.DeserializeObject<PathTarget>("{\"team\":{\"name\":\"Tarlow\"},\"Score\":null}");

        Assert.Equal("Tarlow", target.TeamName);
        Assert.Equal(7, target.Score);
    }

    [Fact]
    public void ResultMapsAndMatchesTheSideItHolds()
    {
        // Implicit conversions build a Result from either side's type, here the Ok value 5 and the
        // Err "bad".
        Result<int, string> ok = 5;
        Result<int, string> err = "bad";
        string seen = null;

        Assert.True(ok.IsOk);
        Assert.False(err.IsOk);
        // Map runs exactly one of its two functions, chosen by the side the Result holds.
        Assert.Equal("ok 5", ok.Map(v => $"ok {v}", e => $"err {e}"));
        Assert.Equal("err bad", Result<int, string>.Err("bad").Map(v => $"ok {v}", e => $"err {e}"));
        err.Match(v => seen = "value", e => seen = e);
        Assert.Equal("bad", seen);
        Result<int, string>.Ok(3).Match(v => seen = v.ToString(), e => seen = e);
        Assert.Equal("3", seen);
    }

    [Fact]
    public void IdsManagerBindsIdsToGuids()
    {
        // GetGuid returns the same Guid for the same id and a different one for another id.
        // GetSourceId reverses the binding and throws KeyNotFoundException for an unknown Guid.
        var guid = IdsManager.GetGuid("ids-test-1");

        Assert.Equal(guid, IdsManager.GetGuid("ids-test-1"));
        Assert.NotEqual(guid, IdsManager.GetGuid("ids-test-2"));
        Assert.Equal("ids-test-1", IdsManager.GetSourceId(guid));
        Assert.Throws<KeyNotFoundException>(() => IdsManager.GetSourceId(Guid.NewGuid()));
        var ids = Enumerable.Range(0, 20000).Select(i => $"ids-race-{i}").ToArray();
        var bound = new Guid[2][];
        // Two threads bind the same 20000 ids at once. Equal arrays show each id still ended up
        // with a single Guid.
        Parallel.For(0, 2, t => bound[t] = ids.Select(IdsManager.GetGuid).ToArray());
        Assert.Equal(bound[0], bound[1]);
    }

    [Fact]
    public void EnumConverterShowsAndReadsNames()
    {
        var converter = new Sports.Tools.Converters.EnumConverter.ELanguageConverter();

        Assert.Equal("DE", converter.ConvertToString(EZenlelixLanguage.DE));
        Assert.Equal(EZenlelixLanguage.FR, converter.ConvertFromString("FR"));
    }

    [Fact]
    public void ExponentialRetryPolicyStaysBetweenBaseAndCap()
    {
        var policy = new ExponentialRetryPolicy(100, 150);

        // The first retry waits exactly the base, 100 ms.
        Assert.Equal(TimeSpan.FromMilliseconds(100), policy.NextRetryDelay(new RetryContext { PreviousRetryCount = 0 }));
        // Retry counts up to 29 check that later delays stay within 100 to 150 ms however far they
        // grow.
        for (int i = 1; i < 30; i++)
        {
            var delay = policy.NextRetryDelay(new RetryContext { PreviousRetryCount = i }).Value.TotalMilliseconds;
            Assert.InRange(delay, 100, 150);
        }
    }

    private enum Described
    {
        [Description("With text")]
        WithText,
        Plain
    }

    [Fact]
    public void GetDescriptionFallsBackToName()
    {
        // A Description attribute wins, a member without one gives its name, an undefined value 5
        // gives its number, and a non-enum 42 gives its text.
        Assert.Equal("German", EZenlelixLanguage.DE.GetDescription());
        Assert.Equal("With text", Described.WithText.GetDescription());
        Assert.Equal("Plain", Described.Plain.GetDescription());
        Assert.Equal("5", ((Described)5).GetDescription());
        Assert.Equal("42", 42.GetDescription());
    }
}
