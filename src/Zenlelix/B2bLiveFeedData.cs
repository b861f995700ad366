/*
 * Newtonsoft.Json models for live feed pushes. B2bLiveFeedData pairs a typed "data" payload with
 * an "info" block, and the empty subclasses at the bottom fix that payload to match state or to
 * player and team statistics at match or competition level. Each statistics push message holds a
 * list plus a lookup helper that returns the first entry whose id matches, or null when none does.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class B2bLiveFeedData <T>
    {
        [JsonProperty("data")]
        public T Data { get; set; }

        [JsonProperty("info")]
        public B2bLiveFeedInfo Info { get; set; }
    }
    public class PlayerStatisticPushMessage : BaseZenlelixObject
    {
        [JsonProperty("kickOffTime")]
        [JsonConverter(typeof(Tools.Converters.MinDateTimeConverter))]
        public DateTime KickOffTime { get; set; }
        [JsonProperty("playerStatistics")]
        public IEnumerable<PlayerStatistic> Statistics { get; set; }
        /// <summary>
        /// Compares ids ordinally and case sensitively. Statistics has no default, so if the key
        /// was missing from the JSON, FirstOrDefault throws instead of returning null.
        /// </summary>
        public PlayerStatistic GetStatisticsOfPlayer(string playerId)
        {
            return Statistics.FirstOrDefault(x => string.Equals(x.PlayerId, playerId));
        }
    }
    
    public class CompetitionPlayerStatisticPushMessage : BaseZenlelixObject
    {
        [JsonProperty("playerStatisticList")]
        public IEnumerable<PlayerStatistic> Statistics { get; set; }
        /// <summary>
        /// Works the same way as the match-level lookup, but reads the list from the
        /// "playerStatisticList" key.
        /// </summary>
        public PlayerStatistic GetStatisticsOfPlayer(string playerId)
        {
            return Statistics.FirstOrDefault(x => string.Equals(x.PlayerId, playerId));
        }
    }

    public class MatchTeamStatisticPushMessage : BaseZenlelixObject
    {
        [JsonProperty("kickOffTime")]
        [JsonConverter(typeof(Tools.Converters.MinDateTimeConverter))]
        public DateTime KickOffTime { get; set; }
        [JsonProperty("teamStatistics")]
        public IEnumerable<TeamStatistic> Statistics { get; set; }
        /// <summary>
        /// Compares team ids ordinally and returns null when no entry matches. It throws if no
        /// statistics list was deserialized.
        /// </summary>
        public TeamStatistic GetStatisticsOfTeam(string teamId)
        {
            return Statistics.FirstOrDefault(x => string.Equals(x.TeamId, teamId));
        }
    }
    public class CompetitionTeamStatisticPushMessage : BaseZenlelixObject
    {
        [JsonProperty("teamStatisticList")]
        public IEnumerable<TeamStatistic> Statistics { get; set; }
        public TeamStatistic GetStatisticsOfTeam(string teamId)
        {
            return Statistics.FirstOrDefault(x => string.Equals(x.TeamId, teamId));
        }
    }

    /// <summary>
    /// These closed generic types give the deserializer one concrete payload type per feed and add
    /// no members.
    /// </summary>
    public class B2bLiveFeedMatchStateData : B2bLiveFeedData<B2bMatchStateData>
    {        
    }
    public class B2bLiveFeedPlayerStatisticsData : B2bLiveFeedData<PlayerStatisticPushMessage>
    {        
    }
    public class B2bLiveFeedMatchTeamStatisticsData : B2bLiveFeedData<MatchTeamStatisticPushMessage>
    {        
    }
    public class B2bLiveFeedCompetitionTeamStatisticsData : B2bLiveFeedData<CompetitionTeamStatisticPushMessage>
    {
    }
    public class B2bLiveFeedCompetitionPlayerStatisticsData : B2bLiveFeedData<CompetitionPlayerStatisticPushMessage>
    {
    }
}
