/*
 * Connects to a SignalR hub at the configured push URL, sending an API key header, and turns its
 * "Broadcast" messages into .NET events. The constructor builds the connection and registers the
 * message handler but does not connect; Start opens it and attaches lifecycle handlers, Stop
 * detaches them and stops, and Dispose tears everything down. Each lifecycle change re-reads the
 * hub state through SetConnectionStatus, which updates Name, Status and StatusMessage for status
 * displays. Messages are parsed as JSON and routed by their "type" and, for live feeds, by the
 * feed name in data.info: match-state messages raise PushMessageReceived on the receiving thread,
 * statistics messages raise MessageReceived on a pool thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using Rensalio.Sports.Models;
using Rensalio.Sports.Zenlelix;
using Rensalio.StatusNotifier;
using Rensalio.Sports.Interfaces;
using Rensalio.Sports.Tools;

namespace Rensalio.Sports
{
    /// <summary>
    /// Acts both as a status notifier, through Name, Status, StatusMessage and StatusChanged, and
    /// as the source of push message events for the rest of the sports code.
    /// </summary>
    public sealed class SignalRNotifier : PropNotifierBase, IStatusNotifier, IDisposable
    {

        private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly ZenlelixDigitalAPIImporterOptions _options;
        private readonly IGame _game;
        private readonly HubConnection _hubConnection;
        private ENotifierStatus _status;
        private string _statusMessage;
        /// <summary>
        /// Shared by all instances and used only to read incoming message text into a JObject
        /// before routing.
        /// </summary>
        private static readonly JsonSerializer Serializer = new()
        {
            NullValueHandling = NullValueHandling.Ignore
        };


        static SignalRNotifier()
        {
            // Runs once, when the type is first used, and sets a process-wide HTTP connection
            // limit that affects every ServicePointManager-based request in the process, not only
            // this hub.
            ServicePointManager.DefaultConnectionLimit = 10;
        }

        public string Url { get; }

        public event EventHandler<MatchStatePushMessageEventArgs>? PushMessageReceived;

        private readonly List<IDisposable> _disposables = new();
        public string Name
        {
            get => _name;
            private set => RaiseAndSetIfChanged(ref _name, value);
        }

        public string StatusMessage
        {
            get => _statusMessage;
            private set => RaiseAndSetIfChanged(ref _statusMessage, value);
        }

        public byte[] Icon => ZenlelixDigitalAPIImporter.GetIcon();

        /// <summary>
        /// No actions are offered; this is always an empty sequence.
        /// </summary>
        public IEnumerable<IStatusNotifierAction> Actions { get; } = Enumerable.Empty<IStatusNotifierAction>();

        public ENotifierStatus Status
        {
            get => _status;
            set
            {
                // StatusChanged fires on every assignment, even when the value did not change,
                // because it is invoked unconditionally after the setter call.
                RaiseAndSetIfChanged(ref _status, value);
                StatusChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler? StatusChanged;


        /// <summary>
        /// Stays "Push" until the first SetConnectionStatus call replaces it with "Push | "
        /// followed by the feed type.
        /// </summary>
        private string _name = "Push";

        public SignalRNotifier(ZenlelixDigitalAPIImporterOptions options, IGame game)
        {
            Url = options.PushHostUrl;
            _options = options;
            _game = game;
            // Automatic reconnect only covers drops after a successful start; a failed initial
            // StartAsync is not retried by the hub, so a caller has to call Start again.
            _hubConnection = new HubConnectionBuilder()
                .WithUrl(Url, args => {
                    // The API key header is sent on every connect and reconnect, because the
                    // header delegate is applied to each request. FeedType picks the key as it
                    // picks the host.
                    args.Headers.Add("x-api-key", options.FeedType == FeedType.Production ? options.Password : options.TestPassword);
                }).WithAutomaticReconnect(
                    new ExponentialRetryPolicy(500, 10000))
                .Build();

            Logger.Info("Connect to {0}", Url);
            // Handlers are registered here, before Start, so a broadcast arriving right after the
            // connection opens is not missed.
            SubscribeNotifications();
        }

        private void SubscribeNotifications()
        {
            _disposables.Add(_hubConnection.On("__unused__", () => {
            }));
            // The hub must send exactly three string arguments for this handler to match; the
            // third one carries the JSON payload.
            _disposables.Add(_hubConnection.On<string, string, string>("Broadcast", OnMessageReceived));
            Logger.Info("Subscribed to the events");
        }


        public async Task<bool> Start()
        {
            try
            {
                Logger.Info("Start Connecting");
                await _hubConnection.StartAsync();
                // Lifecycle handlers are attached only after StartAsync returns, so they never see
                // the initial connect; the SetConnectionStatus call below reports that result
                // instead.
                _hubConnection.Closed += HubConnection_Closed;
                _hubConnection.Reconnected += HubConnection_Reconnected;
                _hubConnection.Reconnecting += HubConnection_Reconnecting;

            }
            catch (Exception e)
            {
                Logger.Error(e, "Error connecting to server {0}", e.Message);
                LogException(e);
            }

            // Runs after success and after failure, so the result and the status reflect the
            // actual hub state rather than whether an exception was caught.
            SetConnectionStatus();
            return _hubConnection.State == HubConnectionState.Connected;
        }

        private static void LogException(Exception ex)
        {
            // Writes the same error to System.Diagnostics trace listeners as well as NLog.
            System.Diagnostics.Trace.TraceError(ex.Message + Environment.NewLine + ex.StackTrace);
        }

        private void SetConnectionStatus()
        {
            Name = $@"Push | {_options.FeedType}";
            // Connecting is reported as Disconnected and Reconnecting as Error, so a display shows
            // an error state while automatic retries run; only a fully open connection counts as
            // Connected.
            switch (_hubConnection.State)
            {
                case HubConnectionState.Disconnected:
                    Status = ENotifierStatus.Disconnected;
                    StatusMessage = "Disconnected";
                    break;
                case HubConnectionState.Connected:
                    Status = ENotifierStatus.Connected;
                    StatusMessage = $"Connected to {Url}";
                    break;
                case HubConnectionState.Connecting:
                    Status = ENotifierStatus.Disconnected;
                    StatusMessage = $"Connecting to {Url}";
                    break;
                case HubConnectionState.Reconnecting:
                    Status = ENotifierStatus.Error;
                    StatusMessage = $"Reconnecting to {Url}";
                    break;
                default:
                    Status = ENotifierStatus.Disconnected;
                    StatusMessage = "Unknown";
                    break;
            }
        }

        public async Task<bool> Stop()
        {
            // Returns false without touching the handlers only when already Disconnected; Stop
            // during Connecting or Reconnecting stops the connection and its retries.
            if (_hubConnection.State == HubConnectionState.Disconnected)
                return false;
            try
            {
                // Handlers are removed first so the Closed event raised by this StopAsync is not
                // handled and does not call SetConnectionStatus.
                _hubConnection.Closed -= HubConnection_Closed;
                _hubConnection.Reconnected -= HubConnection_Reconnected;
                _hubConnection.Reconnecting -= HubConnection_Reconnecting;
                Logger.Info("Disconnecting from server");
                await _hubConnection.StopAsync();
            }
            catch (Exception e)
            {
                Logger.Error(e, "Error disconnecting from server {0}", e.Message);
                LogException(e);
            }
            // True for any state other than Connected, also when StopAsync threw.
            return _hubConnection.State is not HubConnectionState.Connected;
        }

        /// <summary>
        /// All three lifecycle handlers log and then refresh the status from the hub's current
        /// state; they do no other work, so they return a completed task.
        /// </summary>
        private Task HubConnection_Closed(Exception? arg)
        {
            Logger.Info(arg, "Connection closed {0}", arg?.Message);
            SetConnectionStatus();
            return Task.CompletedTask;
        }

        private Task HubConnection_Reconnecting(Exception? arg)
        {
            Logger.Info(arg, "Reconnecting {0}", arg?.Message);
            SetConnectionStatus();
            return Task.CompletedTask;
        }

        /// <summary>
        /// The argument is the new connection id, which can be null.
        /// </summary>
        private Task HubConnection_Reconnected(string? arg)
        {
            Logger.Info("Reconnected {0}", arg);
            SetConnectionStatus();
            return Task.CompletedTask;
        }

        private void OnMessageReceived(string hostname, string topic, string message)
        {
            Logger.Info("Message Received from {0} {1} {2}", hostname, topic, message);

            // The text is encoded as UTF-8 and read back through a JsonTextReader so the shared
            // Serializer settings apply; the using declarations release the reader chain when the
            // method ends.
            using var ms = new MemoryStream(Encoding.UTF8.GetBytes(message));
            using var sr = new StreamReader(ms);
            using var reader = new JsonTextReader(sr);

            JObject? json = Serializer.Deserialize<JObject>(reader);
            Logger.Info("Message parsed. Type: {0}", json?["type"]?.ToString(Formatting.None) ?? "NO TYPE FOUND");

            var type = json["type"]?.ToString();

            // Types other than the two below are dropped after the log line above.
            switch (type)
            {
                case "B2B_MATCH_STATE":
                    // A match-state message raises PushMessageReceived with only its Data,
                    // synchronously on the thread that delivered the broadcast.
                    B2bMatchStateMessage? matchState = json.ToObject<B2bMatchStateMessage>();
                    if (matchState != null)
                    {
                        Logger.Info("Called PushMessageReceived: {0}", matchState.Data);
                        PushMessageReceived?.Invoke(this, new MatchStatePushMessageEventArgs(matchState.Data));
                    }

                    break;
                case "B2B_LIVE_FEED":
                    ProcessB2BLiveFeed(json);
                    break;
            }
        }

        private void ProcessB2BLiveFeed(JToken token)
        {
            // The feed description comes from data.info; when it is absent or null, the message is
            // logged as a warning and dropped.
            B2bLiveFeedInfo? info = token["data"]["info"]?.ToObject<B2bLiveFeedInfo>();
            if (info != null)
            {
                DispatchLiveFeedMessage(token, info);
            }
            else
            {
                Logger.Warn("not Dispatch live feed message: {0}", token.ToString(Formatting.None));
            }
        }

        private void DispatchLiveFeedMessage(JToken token, B2bLiveFeedInfo info)
        {
            Logger.Info("Dispatch {0}: {1}", info.FeedName, token.ToString(Formatting.None));
            // Routing example: FeedName "COMPETITION_CURRENT_PHASE_TEAM_STATISTICS" is read into
            // the same CompetitionTeamStatisticsFeedMessage type as "COMPETITION_TEAM_STATISTICS",
            // but keeps its own name so subscribers can tell the two apart.
            switch (info.FeedName)
            {
                case "MATCH_STATE":
                    // Unlike the statistics feeds, match state goes to PushMessageReceived,
                    // carrying both the data and its info, and is raised synchronously.
                    var matchState = token.ToObject<MatchStateFeedMessage>();
                    if (matchState != null)
                        PushMessageReceived?.Invoke(this, new MatchStatePushMessageEventArgs(matchState.Data,
                            matchState.Data.Info));
                    break;
                case "MATCH_PLAYER_STATISTICS":
                    DispatchMessage<MatchPlayerStatisticsFeedMessage>(token, "MATCH_PLAYER_STATISTICS");
                    break;
                case "MATCH_TEAM_STATISTICS":
                    DispatchMessage<MatchTeamStatisticsFeedMessage>(token, "MATCH_TEAM_STATISTICS");
                    break;
                case "COMPETITION_TEAM_STATISTICS":
                    DispatchMessage<CompetitionTeamStatisticsFeedMessage>(token,
                        "COMPETITION_TEAM_STATISTICS");
                    break;
                case "COMPETITION_PLAYER_STATISTICS":
                    DispatchMessage<CompetitionPlayerStatisticsFeedMessage>(token,
                        "COMPETITION_PLAYER_STATISTICS");
                    break;
                case "COMPETITION_CURRENT_PHASE_TEAM_STATISTICS":
                    DispatchMessage<CompetitionTeamStatisticsFeedMessage>(token,
                        "COMPETITION_CURRENT_PHASE_TEAM_STATISTICS");
                    break;
                case "COMPETITION_CURRENT_PHASE_PLAYER_STATISTICS":
                    DispatchMessage<CompetitionPlayerStatisticsFeedMessage>(token,
                        "COMPETITION_CURRENT_PHASE_PLAYER_STATISTICS");
                    break;

                default:
                    // Feeds with an unlisted name are dropped after this warning.
                    Logger.Warn("No feed name found to process");
                    break;
            }
        }

        /// <summary>
        /// Reads data.info again from the token, converts the whole token into T and, when that
        /// succeeds, raises MessageReceived with the message, the feed name and the info through
        /// the PushMessageEventArgs overload of OnMessageReceived.
        /// </summary>
        private void DispatchMessage<T>(JToken token, string messageTypeName) where T : new()
        {
            Logger.Info("Send message {0} -> {1}: {2}", messageTypeName, typeof(T), token?.ToString(Formatting.None));
            B2bLiveFeedInfo? info = token["data"]["info"]?.ToObject<B2bLiveFeedInfo>();
            var message = token.ToObject<T>();
            if (message != null)
                OnMessageReceived(new PushMessageEventArgs(message, messageTypeName, info));
        }

        /// <summary>
        /// Detaches handlers and the hub subscriptions, then disposes the hub connection, which
        /// stops it and its reconnect loop.
        /// </summary>
        public void Dispose()
        {
            Logger.Info("Disposing");
            _hubConnection.Closed -= HubConnection_Closed;
            _hubConnection.Reconnected -= HubConnection_Reconnected;
            _hubConnection.Reconnecting -= HubConnection_Reconnecting;
            // Disposing the handler registrations removes them from the hub so no broadcast
            // reaches this instance afterwards.
            _disposables.ForEach(i => i.Dispose());
            _disposables.Clear();
            // Blocks the calling thread until the asynchronous disposal finishes.
            _hubConnection.DisposeAsync().AsTask().Wait();
        }

        /// <summary>
        /// Raised only for the statistics feeds routed through DispatchMessage.
        /// </summary>
        public event EventHandler<PushMessageEventArgs>? MessageReceived;

        private void OnMessageReceived(PushMessageEventArgs e)
        {
            // Raised on a pool thread so subscribers run off the receive thread; every attached
            // handler is called.
            Task.Run(() => MessageReceived?.Invoke(this, e));
        }
    }
}
