/*
 * Builds GET request URLs for the competition statistics endpoints under /compstats/v1 and returns
 * the decoded results as typed sequences. Each endpoint comes as an async and a blocking pair, and
 * both halves assemble the same URL: base address, endpoint path, then escaped key=value pairs. In
 * each pair the only difference is whether the finished string goes to GetAsync or to Get.
 * Collection arguments become one repeated pair per element, and nullable optional arguments are
 * left out when null. A null response becomes an empty array. All methods share BaseAddress and
 * the query-key members such as CompetitionIdHeader from the rest of the partial class.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading.Tasks;
using Rensalio.Sports.Zenlelix;

namespace Rensalio.Sports
{
    /// <summary>
    /// Proxy for ZENLELIX Digital API
    /// </summary>
    public static partial class ZenlelixDigitalApiProxy
    {

        /// <summary>
        /// The returns statistics for a competition
        /// </summary>
        /// <remarks>
        /// This endpoint returns the statistic values for the specified competition.
        /// </remarks>
        /// <param name="competitionId">
        /// The competition identifier
        /// </param>
        /// <param name="stats">
        /// The statistics identifier
        /// </param>
        /// <param name="phase">
        /// The phase identifier
        /// </param>
        /// <returns>
        /// Success
        /// </returns>
        /// <exception cref="System.Net.Http.HttpRequestException">
        /// A server side error occurred.
        /// </exception>
        public static async Task<IEnumerable<SeasonsStatistic>> GetCompetitionStatisticsAsync(string competitionId, string seasonYear, IEnumerable<object> stats, Phase? phase = default)
        {
            // The builder collects the whole URL. Every query pair is written with a trailing '&'
            // so that no pair needs to know whether it is the first one. The single surplus '&' is
            // removed once at the end.
            var url = new System.Text.StringBuilder();
            // TrimEnd removes any trailing slashes from the base address so that joining it to a
            // path starting with '/' gives one slash, not two. The '?' is always appended here
            // because this endpoint always has at least the competition and season pairs.
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/season-statistics?");
            // Both key and value pass through Uri.EscapeDataString, so reserved characters such as
            // '&', '=' or spaces in an identifier are percent-encoded instead of splitting the
            // query. Unlike the optional parameters below, competitionId and seasonYear are
            // written without a null check.
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            // Each element of stats becomes its own pair under the same key. For example, two
            // statistic ids produce the stats key twice in a row. An empty sequence adds nothing,
            // and a null sequence makes the foreach throw NullReferenceException before any
            // request is sent.
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // The phase pair is only written when the nullable enum has a value, so omitting it
            // lets the request go out without any phase key.
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // At least the competition and season pairs are always written, so the builder always
            // ends in exactly one '&'. Shortening Length by one drops it. For example,
            // "...?A=1&B=2&" becomes "...?A=1&B=2".
            url.Length--;
            // A null result from GetAsync is replaced with an empty array, so callers can
            // enumerate the return value without checking for null.
            return await GetAsync<IEnumerable<SeasonsStatistic>>(url.ToString()) ?? new SeasonsStatistic[0];
        }

        /// <summary>
        /// Blocking counterpart of GetCompetitionStatisticsAsync. It builds the same
        /// season-statistics URL step for step and calls Get instead of GetAsync, so any change to
        /// the query layout has to be made in both methods to keep them in step.
        /// </summary>
        public static IEnumerable<SeasonsStatistic> GetCompetitionStatistics(string competitionId, string seasonYear, IEnumerable<object> stats, Phase? phase = default)
        {
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/season-statistics?");
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            // Same repetition rule as the async version: one stats pair per element, nothing for
            // an empty sequence, and an exception for null.
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // The unconditional competition and season pairs guarantee a trailing '&' here as
            // well, so removing one character is always valid.
            url.Length--;
            // The empty-array fallback matches the async version, so both forms give an empty
            // sequence rather than null when nothing is decoded.
            return Get<IEnumerable<SeasonsStatistic>>(url.ToString()) ?? new SeasonsStatistic[0];
        }

        /// <summary>
        /// Returns team information
        /// </summary>
        /// <remarks>
        /// This endpoints returns the team statistics for the specified competition or match.
        /// </remarks>
        /// <param name="competitionId">
        /// The competition identifier
        /// </param>
        /// <param name="seasonYear">
        /// The season year
        /// </param>
        /// <param name="stats">
        /// The statistics identifier
        /// </param>
        /// <param name="teamId">
        /// The team identifier
        /// </param>
        /// <param name="phase">
        /// The phase identifier
        /// </param>
        /// <param name="optionalFields">
        /// Optional fields
        /// </param>
        /// <returns>
        /// Success
        /// </returns>
        /// <exception cref="System.Net.Http.HttpRequestException">
        /// A server side error occurred.
        /// </exception>
        public static async Task<IEnumerable<TeamStatistic>> GetTeamCompetitionStatisticsAsync(string competitionId, IEnumerable<object> stats, IEnumerable<object> teamId, string seasonYear, Phase? phase = default, IEnumerable<object> optionalFields = null)
        {
            // Targets the team-statistics endpoint. The first pair comes after the '?' and each
            // pair ends in '&', as in the season-statistics methods.
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/team-statistics?");
            // competitionId is the only scalar written unconditionally here. On its own it
            // guarantees the trailing '&' that is trimmed at the end, even when stats and teamId
            // are both empty.
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // teamId is a sequence in this method, so several teams give several repeated pairs
            // under the team key. As with stats, a null sequence throws in the foreach, and an
            // empty one adds nothing.
            foreach (var item in teamId)
                url.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
             // seasonYear is optional here, unlike the season-statistics endpoint where it is
             // always written. Passing null leaves the season key out of the query entirely.
             if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // optionalFields defaults to null and is null-checked before the loop, so callers may
            // omit it. A non-null empty sequence also adds no pairs.
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // Drops the final '&'. For example, with one stat, one team and no optional values,
            // "...?C=x&S=y&T=z&" becomes "...?C=x&S=y&T=z".
            url.Length--;
            return await GetAsync<IEnumerable<TeamStatistic>>(url.ToString()) ?? new TeamStatistic[0];
        }

        /// <summary>
        /// Blocking counterpart of GetTeamCompetitionStatisticsAsync. It uses the same
        /// team-statistics path, the same parameter order and the same null handling, but calls
        /// Get.
        /// </summary>
        public static IEnumerable<TeamStatistic> GetTeamCompetitionStatistics(string competitionId, IEnumerable<object> stats, IEnumerable<object> teamId, string seasonYear, Phase? phase = default, IEnumerable<object> optionalFields = null)
        {
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/team-statistics?");
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // One team pair per element, exactly as in the async version. A null teamId throws
            // here before the request is made.
            foreach (var item in teamId)
                url.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
             if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // The null guard lets callers skip optional fields. Each element that is present
            // becomes its own repeated pair.
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            url.Length--;
            // An empty TeamStatistic array stands in for a null response, so callers always get an
            // enumerable result.
            return Get<IEnumerable<TeamStatistic>>(url.ToString()) ?? new TeamStatistic[0];
        }

        /// <summary>
        /// returns player ranking for a competition
        /// </summary>
        /// <remarks>
        /// This endpoint returns the player ranking for the specified competition.
        /// </remarks>
        /// <param name="competitionId">
        /// The competition identifier
        /// </param>
        /// <param name="stats">
        /// The statistics identifier
        /// </param>
        /// <param name="limit">
        /// The limit
        /// </param>
        /// <param name="phase">
        /// The phase identifier
        /// </param>
        /// <param name="optionalFields">
        /// Optional fields
        /// </param>
        /// <returns>
        /// Success
        /// </returns>
        /// <exception cref="System.Net.Http.HttpRequestException">
        /// A server side error occurred.
        /// </exception>
        public static async Task<IEnumerable<PlayerRanking>> GetPlayerLeadersAsync(string competitionId, IEnumerable<object> stats, string limit, string seasonYear = null, Phase? phase = default, string offset = null, IEnumerable<object> optionalFields = null, FieldPosition? fieldPosition = default)
        {
            // Targets the player-ranking-leader endpoint. The competition is a single id here,
            // while the statistics can be several.
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/player-ranking-leader?");
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // limit is always written, even when null, and it is passed through as text. No range
            // or number check happens here, so whatever the caller supplies is sent as the limit
            // value after escaping.
            url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append('&');
            if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // offset is optional for this endpoint. When it is null the query carries no offset
            // key, unlike the ranking endpoints below, where offset is always written.
            if (offset != null)
                url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append('&');
            // A null optionalFields adds nothing. Otherwise each element adds one optional-fields
            // pair, in the order the sequence yields them.
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // fieldPosition is a nullable enum and is only written when it has a value.
            // ConvertToString decides its textual form, using the invariant culture like every
            // other value.
            if (fieldPosition != null)
                url.Append(Uri.EscapeDataString(FieldPositionHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(fieldPosition, CultureInfo.InvariantCulture))).Append('&');
            // The competition and limit pairs are unconditional, so a trailing '&' always exists
            // to remove, whichever optional arguments are null.
            url.Length--;
            // Null from GetAsync becomes an empty PlayerRanking array.
            return await GetAsync<IEnumerable<PlayerRanking>>(url.ToString()) ?? new PlayerRanking[0];
        }

        /// <summary>
        /// Blocking counterpart of GetPlayerLeadersAsync. It builds the same URL, with limit always
        /// present and seasonYear, phase, offset, optionalFields and fieldPosition each included
        /// only when non-null.
        /// </summary>
        public static IEnumerable<PlayerRanking> GetPlayerLeaders(string competitionId, IEnumerable<object> stats, string limit, string seasonYear = null, Phase? phase = default, string offset = null, IEnumerable<object> optionalFields = null, FieldPosition? fieldPosition = default)
        {
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/player-ranking-leader?");
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // Written without a null check, like in the async version. This keeps the two forms
            // producing identical query strings for the same arguments.
            url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append('&');
            if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            if (offset != null)
                url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append('&');
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            if (fieldPosition != null)
                url.Append(Uri.EscapeDataString(FieldPositionHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(fieldPosition, CultureInfo.InvariantCulture))).Append('&');
            // Trims the single '&' left by the last written pair.
            url.Length--;
            return Get<IEnumerable<PlayerRanking>>(url.ToString()) ?? new PlayerRanking[0];
        }

        /// <summary>
        /// returns player ranking for a competition
        /// </summary>
        /// <remarks>
        /// This endpoint returns the player ranking for the specified competition.
        /// </remarks>
        /// <param name="competitionId">
        /// The competition identifier
        /// </param>
        /// <param name="teamId">
        /// The team identifier
        /// </param>
        /// <param name="phase">
        /// The phase identifier
        /// </param>
        /// <param name="order">
        /// The sort order
        /// </param>
        /// <param name="optionalFields">
        /// Optional fields
        /// </param>
        /// <returns>
        /// Success
        /// </returns>
        /// <exception cref="System.Net.Http.HttpRequestException">
        /// A server side error occurred.
        /// </exception>
        public static async Task<IEnumerable<PlayerStatistic>> GetPlayerRankingAsync(IEnumerable<object> competitionId, IEnumerable<object> stats, string offset, string limit, string seasonYear = null, string teamId = null, Phase? phase = default, Order? order = default, IEnumerable<object> optionalFields = null, FieldPosition? fieldPosition = default)
        {
            // Targets the player-ranking endpoint. Here competitionId is a sequence, so rankings
            // for several competitions are requested with one repeated competition pair per
            // element.
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/player-ranking?");
            // A null competitionId throws in this loop. An empty one writes no competition pair at
            // all, and the request still goes out with the other pairs.
            foreach (var item in competitionId)
                url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // offset and limit are both written unconditionally. Because of this, the URL always
            // contains at least these two pairs and a trailing '&', even if competitionId and
            // stats are empty sequences.
            url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append('&');
            if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            // teamId is a single string in this method, not a sequence as in the team-statistics
            // methods. It is only written when it is non-null.
            if (teamId != null)
                url.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // order is a nullable enum. It is left out when null, so the sort order is whatever
            // the endpoint applies without it.
            if (order != null)
                url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append('&');
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // fieldPosition is added last, so when present it is the final pair in the query
            // before the trailing '&' is removed.
            if (fieldPosition != null)
                url.Append(Uri.EscapeDataString(FieldPositionHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(fieldPosition, CultureInfo.InvariantCulture))).Append('&');
            // Removes the '&' ending the last pair. For example, if only offset and limit were
            // written, "...?O=0&L=10&" becomes "...?O=0&L=10".
            url.Length--;
            return await GetAsync<IEnumerable<PlayerStatistic>>(url.ToString()) ?? new PlayerStatistic[0];
        }

        /// <summary>
        /// Blocking counterpart of GetPlayerRankingAsync. It uses the same player-ranking URL and
        /// argument rules, and its result comes from Get.
        /// </summary>
        public static IEnumerable<PlayerStatistic> GetPlayerRanking(IEnumerable<object> competitionId, IEnumerable<object> stats, string offset, string limit, string seasonYear = null, string teamId = null, Phase? phase = default, Order? order = default, IEnumerable<object> optionalFields = null, FieldPosition? fieldPosition = default)
        {
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/player-ranking?");
            foreach (var item in competitionId)
                url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // Always written, matching the async version. Together with limit it guarantees the
            // trailing '&' that the Length decrement expects.
            url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append('&');
            if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (teamId != null)
                url.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            if (order != null)
                url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append('&');
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            if (fieldPosition != null)
                url.Append(Uri.EscapeDataString(FieldPositionHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(fieldPosition, CultureInfo.InvariantCulture))).Append('&');
            url.Length--;
            // Falls back to an empty PlayerStatistic array when Get yields null.
            return Get<IEnumerable<PlayerStatistic>>(url.ToString()) ?? new PlayerStatistic[0];
        }

        /// <summary>
        /// return statistics for a team
        /// </summary>
        /// <remarks>
        /// This endpoint returns the team ranking for the specified competition.
        /// </remarks>
        /// <param name="competitionId">
        /// The competition identifier
        /// </param>
        /// <param name="phase">
        /// The phase identifier
        /// </param>
        /// <param name="order">
        /// The sort order
        /// </param>
        /// <param name="optionalFields">
        /// Optional fields
        /// </param>
        /// <returns>
        /// Success
        /// </returns>
        /// <exception cref="System.Net.Http.HttpRequestException">
        /// A server side error occurred.
        /// </exception>
        public static async Task<IEnumerable<TeamStatistic>> GetRankingAsync(IEnumerable<object> competitionId, IEnumerable<object> stats, string offset, string limit, string seasonYear = null, Phase? phase = default, Order? order = default, IEnumerable<object> optionalFields = null)
        {
            // Targets the team-ranking endpoint. Its parameter layout matches the player-ranking
            // one without teamId and fieldPosition, and the results are decoded as TeamStatistic
            // like the team-statistics methods.
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/team-ranking?");
            // Several competition ids become several repeated pairs. A null sequence throws, and
            // an empty one adds none.
            foreach (var item in competitionId)
                url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // offset and limit are unconditional here as well, so the later trim always has an '&'
            // to remove.
            url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append('&');
            if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            // Sort order is only sent when supplied. A null order omits the key.
            if (order != null)
                url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append('&');
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // Drops the final '&' so the URL ends on the last value.
            url.Length--;
            return await GetAsync<IEnumerable<TeamStatistic>>(url.ToString()) ?? new TeamStatistic[0];
        }

        /// <summary>
        /// Blocking counterpart of GetRankingAsync. The URL construction is identical, and only the
        /// call to Get differs.
        /// </summary>
        public static IEnumerable<TeamStatistic> GetRanking(IEnumerable<object> competitionId, IEnumerable<object> stats, string offset, string limit, string seasonYear = null, Phase? phase = default, Order? order = default, IEnumerable<object> optionalFields = null)
        {
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/team-ranking?");
            foreach (var item in competitionId)
                url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            foreach (var item in stats)
                url.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append('&');
            url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append('&');
            if (seasonYear != null)
                url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append('&');
            if (phase != null)
                url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append('&');
            if (order != null)
                url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append('&');
            if (optionalFields != null)
                foreach (var item in optionalFields)
                    url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append('&');
            // The offset and limit pairs ensure a trailing '&' exists, so this decrement never
            // cuts into a value.
            url.Length--;
            return Get<IEnumerable<TeamStatistic>>(url.ToString()) ?? new TeamStatistic[0];
        }

        /// <summary>
        /// Returns the list of statistics available
        /// </summary>
        /// <remarks>
        ///  This endpoint returns the list of available statistics along with associated metadata
        /// </remarks>
        /// <returns>
        /// Success
        /// </returns>
        /// <exception cref="System.Net.Http.HttpRequestException">
        /// A server side error occurred.
        /// </exception>
        public static async Task<IEnumerable<StatisticDefinition>> GetCompetitionStatisticDefinitionAsync()
        {
            // The definitions endpoint takes no arguments. No '?' or pairs are written, so unlike
            // the other methods there is no trailing '&' to remove. Shortening Length here would
            // cut the last character of the path instead.
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/definitions");
            // An empty StatisticDefinition array replaces a null response.
            return await GetAsync<IEnumerable<StatisticDefinition>>(url.ToString()) ?? new StatisticDefinition[0];
        }

        /// <summary>
        /// Blocking counterpart of GetCompetitionStatisticDefinitionAsync. It builds the same bare
        /// path with no query string.
        /// </summary>
        public static IEnumerable<StatisticDefinition> GetCompetitionStatisticDefinition()
        {
            var url = new System.Text.StringBuilder();
            url.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? "").Append("/compstats/v1/definitions");
            // Same empty-array fallback as the async version.
            return Get<IEnumerable<StatisticDefinition>>(url.ToString()) ?? new StatisticDefinition[0];
        }

    }

}
