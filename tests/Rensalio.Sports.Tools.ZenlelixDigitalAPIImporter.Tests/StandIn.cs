using System;
using System.IO;
using Newtonsoft.Json.Linq;
using Rensalio.Sports;

namespace Rensalio.Tests;

/// <summary>
/// Where the test command started the Zenlelix API stand-in (stubs/ZenlelixApi).
/// </summary>
public static class StandIn
{
    public static readonly string Url = Environment.GetEnvironmentVariable("ZENLELIX_API_URL") ?? "http://127.0.0.1:5123";

    public const string Key = "test-key";

    public static void InitializeProxy() => ZenlelixDigitalApiProxy.Initialize(new Uri(Url), Key);

    private static readonly JObject Data = JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json")));

    /// <summary>A fresh copy of a record of the stand-in's data.json, as the proxy would read it.</summary>
    public static T Record<T>(string set, int index) => Data[set][index].ToObject<T>();
}
