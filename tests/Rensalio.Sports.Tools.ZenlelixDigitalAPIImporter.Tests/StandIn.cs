using System;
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
}
