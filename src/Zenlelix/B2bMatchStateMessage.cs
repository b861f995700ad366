/*
 * Envelope types for pushed messages, each carrying an action, a data payload, a provider and a
 * type. B2bMatchStateMessage holds B2bMatchStateData directly. GenericFeedMessage wraps a typed
 * live feed data object, and its empty subclasses fix that type for each feed.
 */
using Newtonsoft.Json;
namespace Rensalio.Sports.Zenlelix
{
    public class B2bMatchStateMessage : BaseZenlelixObject
    {
        [JsonProperty("action")]
        public PushAction Action { get; set; }

        [JsonProperty("data")]
        public B2bMatchStateData Data { get; set; }

        [JsonProperty("provider")]
        public B2bMatchStateMessageProvider Provider { get; set; }

        [JsonProperty("type")]
        public B2bMatchStateMessageType Type { get; set; }
    }

    public class MatchStateFeedMessage : GenericFeedMessage<B2bLiveFeedMatchStateData>
    {
    }
    public class MatchPlayerStatisticsFeedMessage : GenericFeedMessage<B2bLiveFeedPlayerStatisticsData>
    {
    }
    public class MatchTeamStatisticsFeedMessage : GenericFeedMessage<B2bLiveFeedMatchTeamStatisticsData>
    {
    }
    public class CompetitionTeamStatisticsFeedMessage : GenericFeedMessage<B2bLiveFeedCompetitionTeamStatisticsData>
    {
    }
    public class CompetitionPlayerStatisticsFeedMessage : GenericFeedMessage<B2bLiveFeedCompetitionPlayerStatisticsData>
    {
    }
    /// <summary>
    /// Uses the same JSON keys as B2bMatchStateMessage, but Type is a B2bLiveFeedMessageType and
    /// Data is generic.
    /// </summary>
    public class GenericFeedMessage<T>
    {
        [JsonProperty("action")]
        public PushAction Action { get; set; }

        [JsonProperty("data")]
        public T Data { get; set; }

        [JsonProperty("provider")]
        public B2bMatchStateMessageProvider Provider { get; set; }

        [JsonProperty("type")]
        public B2bLiveFeedMessageType Type { get; set; }
    }
    /// <summary>
    /// B2BPushService is nullable, so a message without that key leaves it null.
    /// </summary>
    public class PushAction
    {
        [JsonProperty("B2BPushService")]
        public ActionPushService? B2BPushService { get; set; }
    }
}
