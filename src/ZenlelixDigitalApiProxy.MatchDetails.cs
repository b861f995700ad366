using System;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Text;
using System.Collections.Generic;
using Rensalio.Sports.Zenlelix;
using System.Globalization;

namespace Rensalio.Sports
{
    public static partial class ZenlelixDigitalApiProxy
    {
    /// <summary>
    /// This method allows you to request the game data for a specific referee.
    /// </summary>
    /// <param name="refereeId">The ID of the referee.</param>
    /// <param name="offset">The position of the record to start in the result set.</param>
    /// <param name="limit">The maximum number of records in the result.</param>
    /// <param name="competitionId">The competition ID that is given by the EDX.</param>
    /// <returns>A matches list of the requested referee or the empty list.</returns>
    public static IEnumerable<Match> GetMatches(string refereeId, string offset, string limit, string competitionId = null)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/referee/{refereeId}/matches?");
        url.Replace("{refereeId}", Uri.EscapeDataString(ConvertToString(refereeId, CultureInfo.InvariantCulture)));
        // Each name and value is escaped separately. A value containing '&', '=' or '#' is
        // therefore sent as data and cannot split or end the query.
        url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
        // A null competition ID leaves the parameter out entirely. An empty string is still sent,
        // as "competitionId=".
        if (competitionId !=null) {
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
        }
        // Offset and limit are always appended, so the last character here is always a trailing
        // '&'. Removing it gives "...?offset=0&limit=50" rather than "...&limit=50&".
        url.Length--;
        // A null deserialised answer becomes an empty sequence, so callers can enumerate the
        // result without a null check.
        return Get<IEnumerable<Match>>(url.ToString()) ?? Enumerable.Empty<Match>();
    }

    /// <summary>
    /// This method allows you to request a TeamX match when you have the match ID.
    /// </summary>
    /// <param name="matchId">The ID of the match.</param>
    /// <returns>A task of type Rensalio.Sports.Zenlelix.Match that represents the asynchronous operation. The task result contains the match that was created.</returns>
    public static async Task<Match> GetMatchAsync(string matchId)
    {
        StringBuilder url = new StringBuilder();
        // The match ID is escaped into the path. This request has no
        // query, so no separator needs trimming afterwards.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/matches/{matchId}");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        
        // This is the single-object form, so a null answer is passed on to the caller as null
        // rather than being replaced.
        return await GetAsync<Match>(url.ToString());
    }

    /// <summary>
    /// This method allows you to request a TeamX match when you have the match ID.
    /// </summary>
    /// <param name="matchId">The ID of the match.</param>
    /// <returns>A Rensalio.Sports.Zenlelix.Match class that represents the operation's result.</returns>
    public static Match GetMatch(string matchId)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/matches/{matchId}");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        
        return Get<Match>(url.ToString());
    }

    /// <summary>
    /// This method allows you to request a match event when you have the event ID.
    /// </summary>
    /// <param name="eventId">The ID of the event.</param>
    /// <returns>A task of type Rensalio.Sports.Zenlelix.MatchEvent that represents the asynchronous operation. The task result contains the event that was created.</returns>
    public static async Task<MatchEvent> GetEventAsync(string eventId)
    {
        StringBuilder url = new StringBuilder();
        // The event ID is escaped into the path. The result may be null when the service
        // returns nothing.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/events/{eventId}");
        url.Replace("{eventId}", Uri.EscapeDataString(ConvertToString(eventId, CultureInfo.InvariantCulture)));
        
        return await GetAsync<MatchEvent>(url.ToString());
    }

    /// <summary>
    /// This method allows you to request a match event when you have the event ID.
    /// </summary>
    /// <param name="eventId">The ID of the event.</param>
    /// <returns>A Rensalio.Sports.Zenlelix.MatchEvent class that represents the operation's result.</returns>
    public static MatchEvent GetEvent(string eventId)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/events/{eventId}");
        url.Replace("{eventId}", Uri.EscapeDataString(ConvertToString(eventId, CultureInfo.InvariantCulture)));
        
        return Get<MatchEvent>(url.ToString());
    }

    /// <summary>
    /// This method allows you to request match events, they can be filtered by competitionId, seasonYear and eventType.
    /// </summary>
    /// <param name="competitionId">This is a competition ID.</param>
    /// <param name="seasonYear">This is a specific season’s year.</param>
    /// <param name="filter">This is used to filter the the match events list by their types.</param>
    /// <param name="offset">The position of the record to start in the result set.</param>
    /// <param name="limit">The maximum number of records in the result.</param>
    /// <param name="date">list of dates, in the format of yyyy-MM-dd or empty value. If empty value is passed then all dates will be considered as eligible.
    /// Only matches kicking off at the most in 3 days before the day passed and at the most in a day after the day passed will be taken into account.</param>
    /// <param name="utcOffset">If this parameter is used, all the time fields in the return, all the time-related criteria and the server time used for comparing current time
    /// will be respectively in the local time matching with the provided offset value, for example, if utcOffset is equal to 0200, then current time of returned result
    /// and time of each match returned will be in the local time (provided by backend server) of UTC+08:00 (likewise, if 0200 passed for time-related parameter, the
    /// parameter will be transformed to the local time provided by backend server, comparing is still using local time). If this parameter is empty, Z (UTC) will be taken
    /// as default value both for input parameters, fields in the returned result and server time.</param>
    /// <param name="matchStatus">Match status used for match retrieval. Will match any match whose status equal to one of passed ones.</param>
    /// <param name="competitionPhase">Match competition phase used for match retrieval. Will match any match whose competitionPhase equal to one of passed ones.</param>
    /// <param name="playerIds">This is a list of player IDs, when this parameter is used, only events generated by provided player(s) will be returned in the result.</param>
    /// <param name="order">Order of return: DESC = descendant(default), ASC = ascendant.</param>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.MatchEvent] that represents the asynchronous operation. The task result contains the list of match events.</returns>
    public static async Task<IEnumerable<MatchEvent>> GetEventsAsync(string competitionId, string seasonYear, EventTypes filter, string offset, string limit, string date = null, string utcOffset = null, MatchStatus? matchStatus = null, Phase? competitionPhase = null, IEnumerable<object> playerIds = null, string order = null)
    {
        StringBuilder url = new StringBuilder();
        // The address ends in '?' so that parameters can follow. Five parameters are always
        // appended, so the query is never empty.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/events?");
        url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
        // The event type filter is an enum, and it is turned into text by ConvertToString before
        // being escaped.
        url.Append(Uri.EscapeDataString(FilterHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
        // Each optional filter is sent only when it is not null. Leaving one out lets the service
        // apply its own behaviour for that criterion.
        if (date !=null) {
            url.Append(Uri.EscapeDataString(DateHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(date, CultureInfo.InvariantCulture))).Append("&");
        }
        if (utcOffset !=null) {
            url.Append(Uri.EscapeDataString(UtcOffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(utcOffset, CultureInfo.InvariantCulture))).Append("&");
        }
        if (matchStatus !=null) {
            url.Append(Uri.EscapeDataString(MatchStatusHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(matchStatus, CultureInfo.InvariantCulture))).Append("&");
        }
        if (competitionPhase !=null) {
            url.Append(Uri.EscapeDataString(CompetitionPhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionPhase, CultureInfo.InvariantCulture))).Append("&");
        }
        // Each player ID is sent as its own "name=value" pair under the same name, so three IDs
        // make three repeated pairs. Duplicate IDs are sent as many times as they occur, and an
        // empty list adds nothing.
        if (playerIds !=null) {
            foreach (var item in playerIds) { url.Append(Uri.EscapeDataString(PlayerIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        if (order !=null) {
            url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append("&");
        }
        // The last appended pair always ends in '&', and this removes it.
        url.Length--;
        
        // An empty or null answer is returned as an empty sequence instead of null.
        var result = await GetAsync<IEnumerable<MatchEvent>>(url.ToString());
        return result ?? Enumerable.Empty<MatchEvent>();
    }

    /// <summary>
    /// This method allows you to request match events, they can be filtered by competitionId, seasonYear and eventType.
    /// </summary>
    /// <param name="competitionId">This is a competition ID.</param>
    /// <param name="seasonYear">This is a specific season’s year.</param>
    /// <param name="filter">This is used to filter the the match events list by their types.</param>
    /// <param name="offset">The position of the record to start in the result set.</param>
    /// <param name="limit">The maximum number of records in the result.</param>
    /// <param name="date">list of dates, in the format of yyyy-MM-dd or empty value. If empty value is passed then all dates will be considered as eligible.
    /// Only matches kicking off at the most in 3 days before the day passed and at the most in a day after the day passed will be taken into account.</param>
    /// <param name="utcOffset">If this parameter is used, all the time fields in the return, all the time-related criteria and the server time used for comparing current time
    /// will be respectively in the local time matching with the provided offset value, for example, if utcOffset is equal to 0200, then current time of returned result
    /// and time of each match returned will be in the local time (provided by backend server) of UTC+08:00 (likewise, if 0200 passed for time-related parameter, the
    /// parameter will be transformed to the local time provided by backend server, comparing is still using local time). If this parameter is empty, Z (UTC) will be taken
    /// as default value both for input parameters, fields in the returned result and server time.</param>
    /// <param name="matchStatus">Match status used for match retrieval. Will match any match whose status equal to one of passed ones.</param>
    /// <param name="competitionPhase">Match competition phase used for match retrieval. Will match any match whose competitionPhase equal to one of passed ones.</param>
    /// <param name="playerIds">This is a list of player IDs, when this parameter is used, only events generated by provided player(s) will be returned in the result.</param>
    /// <param name="order">Order of return: DESC = descendant(default), ASC = ascendant.</param>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.MatchEvent] class that represents the operation's result.</returns>
    public static IEnumerable<MatchEvent> GetEvents(string competitionId, string seasonYear, EventTypes filter, string offset, string limit, string date = null, string utcOffset = null, MatchStatus? matchStatus = null, Phase? competitionPhase = null, IEnumerable<object> playerIds = null, string order = null)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/events?");
        url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(FilterHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
        if (date !=null) {
            url.Append(Uri.EscapeDataString(DateHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(date, CultureInfo.InvariantCulture))).Append("&");
        }
        if (utcOffset !=null) {
            url.Append(Uri.EscapeDataString(UtcOffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(utcOffset, CultureInfo.InvariantCulture))).Append("&");
        }
        if (matchStatus !=null) {
            url.Append(Uri.EscapeDataString(MatchStatusHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(matchStatus, CultureInfo.InvariantCulture))).Append("&");
        }
        if (competitionPhase !=null) {
            url.Append(Uri.EscapeDataString(CompetitionPhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionPhase, CultureInfo.InvariantCulture))).Append("&");
        }
        if (playerIds !=null) {
            // Repeated pairs are used for the list, one per player ID, in the order the sequence
            // yields them.
            foreach (var item in playerIds) { url.Append(Uri.EscapeDataString(PlayerIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        if (order !=null) {
            url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append("&");
        }
        // At least the five fixed parameters precede this, so the character removed is a '&'.
        url.Length--;
        
        return Get<IEnumerable<MatchEvent>>(url.ToString()) ?? Enumerable.Empty<MatchEvent>();
    }

    /// <summary>
    /// This method allows you request the events from an ongoing game match.
    /// </summary>
    /// <param name="matchId">The ID of the match.</param>
    /// <param name="filter">This is used to filter the the match events list by their types.</param>
    /// <param name="offset">The position of the record to start in the result set.</param>
    /// <param name="limit">The maximum number of records in the result.</param>
    /// <param name="order">Order of return: DESC = descendant(default), ASC = ascendant.</param>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.MatchEvent] that represents the asynchronous operation. The task result contains the list of match events.</returns>
    public static async Task<IEnumerable<MatchEvent>> GetMatchEventsAsync(string matchId, EventTypes filter, string offset, string limit, string order = null)
    {
        StringBuilder url = new StringBuilder();
        // The match ID is escaped into the path, and the query follows the "events?" suffix.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/matches/{matchId}/events?");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        url.Append(Uri.EscapeDataString(FilterHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
        // The order defaults to null, which leaves the parameter out of the query.
        if (order !=null) {
            url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append("&");
        }
        // Filter, offset and limit are always present, so this trims a '&'.
        url.Length--;
        
        var result = await GetAsync<IEnumerable<MatchEvent>>(url.ToString());
        return result ?? Enumerable.Empty<MatchEvent>();
    }

    /// <summary>
    /// This method allows you request the events from an ongoing game match.
    /// </summary>
    /// <param name="matchId">The ID of the match.</param>
    /// <param name="filter">This is used to filter the the match events list by their types.</param>
    /// <param name="offset">The position of the record to start in the result set.</param>
    /// <param name="limit">The maximum number of records in the result.</param>
    /// <param name="order">Order of return: DESC = descendant(default), ASC = ascendant.</param>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.MatchEvent] class that represents the operation's result.</returns>
    public static IEnumerable<MatchEvent> GetMatchEvents(string matchId, EventTypes filter, string offset, string limit, string order = null)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/matches/{matchId}/events?");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        url.Append(Uri.EscapeDataString(FilterHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(filter, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
        url.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
        // In this form the order defaults to null, which leaves the parameter out of the query.
        if (order !=null) {
            url.Append(Uri.EscapeDataString(OrderHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(order, CultureInfo.InvariantCulture))).Append("&");
        }
        // The last character is a '&' from the last appended parameter.
        url.Length--;
        
        return Get<IEnumerable<MatchEvent>>(url.ToString()) ?? Enumerable.Empty<MatchEvent>();
    }

    /// <summary>
    /// This method allows you to request lineups for a specific match.
    /// Lineups will be returned only 60 (± 10 seconds) minutes before the game kicks off.
    /// Lineups list may change in case of technical issues or disciplinary sanctions.
    /// </summary>
    /// <param name="matchId">The identity of target match.</param>
    /// <returns>A task of type Rensalio.Sports.Zenlelix.MatchLineup that represents the asynchronous operation. The task result contains the match lineup that was created.</returns>
    public static async Task<MatchLineup> GetMatchLineupsAsync(string matchId)
    {
        StringBuilder url = new StringBuilder();
        // Lineups have no query, so nothing is trimmed. A null answer is returned unchanged.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/matches/{matchId}/lineups");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        
        return await GetAsync<MatchLineup>(url.ToString());
    }

    /// <summary>
    /// This method allows you to request lineups for a specific match.
    /// Lineups will be returned only 60 (± 10 seconds) minutes before the game kicks off.
    /// Lineups list may change in case of technical issues or disciplinary sanctions.
    /// </summary>
    /// <param name="matchId">The identity of target match.</param>
    /// <returns>A Rensalio.Sports.Zenlelix.MatchLineup class that represents the operation's result.</returns>
    public static MatchLineup GetMatchLineups(string matchId)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/matches/{matchId}/lineups");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        
        return Get<MatchLineup>(url.ToString());
    }

    /// <summary>
    /// This method allows you to get live score for specific competitions and matches, both of these two input parameters used as the filters of the match retrieval.
    /// Matches list rule: The union result of passed competition IDs and passed match IDs.
    /// </summary>
    /// <param name="competitionId">An optional list of competitions, without a competition id, live score will be returned for all competitions. example Ucl,Uel.</param>
    /// <param name="matchId">An optional list of match IDs, if no match ID, the result will all matches of passed competition IDs.</param>
    /// <param name="optionalFields">list of optional fields, the fields in the list will be returned in the result. These fields are optional because some of these are computation costly or not generally needed.</param>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.LiveScore] that represents the asynchronous operation. The task result contains the live score that was created.</returns>
    public static async Task<IEnumerable<LiveScore>> GetLiveScoreAsync(IEnumerable<object> competitionId = null, IEnumerable<object> matchId = null, IEnumerable<object> optionalFields = null)
    {
        StringBuilder url = new StringBuilder();
        // The calls are nested so that each one appends to the builder returned by the one inside
        // it. Competition IDs come first, then match IDs, then optional fields, all after the '?'
        // of the livescore path.
        AppendItem(
            AppendItem(
                AppendItem(url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/livescore?"), CompetitionIdHeader, competitionId, null),
                MatchIdHeader, matchId, null),
            OptionalFieldsHeader, optionalFields, null);
        // This removes the last character. It is a '&' after the last pair, or the '?' itself when
        // no list adds anything.
        url.Length--;
        
        // A null answer becomes an empty sequence.
        IEnumerable<LiveScore> result = await GetAsync<IEnumerable<LiveScore>>(url.ToString());
        return result ?? Enumerable.Empty<LiveScore>();
    }

    /// <summary>
    /// This method allows you to get live score for specific competitions and matches, both of these two input parameters used as the filters of the match retrieval.
    /// Matches list rule: The union result of passed competition IDs and passed match IDs.
    /// </summary>
    /// <param name="competitionId">An optional list of competitions, without a competition id, live score will be returned for all competitions. example Ucl,Uel.</param>
    /// <param name="matchId">An optional list of match IDs, if no match ID, the result will all matches of passed competition IDs.</param>
    /// <param name="optionalFields">list of optional fields, the fields in the list will be returned in the result. These fields are optional because some of these are computation costly or not generally needed.</param>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.LiveScore] class that represents the operation's result.</returns>
    public static IEnumerable<LiveScore> GetLiveScore(IEnumerable<object> competitionId = null, IEnumerable<object> matchId = null, IEnumerable<object> optionalFields = null)
    {
        StringBuilder url = new StringBuilder();
        // The order is the same as in the async form: competition IDs, then match IDs, then
        // optional fields.
        AppendItem(
            AppendItem(
                AppendItem(url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/match/v5/livescore?"), CompetitionIdHeader, competitionId, null),
                MatchIdHeader, matchId, null),
            OptionalFieldsHeader, optionalFields, null);
        // This trims the trailing separator, which is the '?' when all three lists add nothing.
        url.Length--;
        
        return Get<IEnumerable<LiveScore>>(url.ToString()) ?? Enumerable.Empty<LiveScore>();
    }

    /// <summary>
    /// This method return back the statis definitions of all the records types.
    /// </summary>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.StatisticDefinition] that represents the asynchronous operation. The task result contains the list of statistic definition that was created.</returns>
    public static async Task<IEnumerable<StatisticDefinition>> GetMatchStatisticDefinitionAsync()
    {
        StringBuilder url = new StringBuilder();
        // The definitions request takes no parameters, so the address is the base plus a fixed
        // path.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/definitions");
        
        // A null answer becomes an empty sequence, so callers can always enumerate the
        // definitions.
        var result = await GetAsync<IEnumerable<StatisticDefinition>>(url.ToString());
        return result ?? Enumerable.Empty<StatisticDefinition>();
    }

    /// <summary>
    /// This method return back the statis definitions of all the records types.
    /// </summary>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.StatisticDefinition] class that represents the operation's result.</returns>
    public static IEnumerable<StatisticDefinition> GetMatchStatisticDefinition()
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/definitions");
        
        return Get<IEnumerable<StatisticDefinition>>(url.ToString()) ?? Enumerable.Empty<StatisticDefinition>();
    }

    /// <summary>
    /// This method return back a specific match player statistic.
    /// </summary>
    /// <param name="matchId">The idenitity of target match.</param>
    /// <param name="playerId">The id of players we want to retrieve data, if not provided, all the players will be returned.</param>
    /// <param name="optionalFields">A list of optional fields, the fields in the list will be returned in the result.
    /// This is an optional result because some of these could be computation costly, they are not generally needed.</param>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.PlayerStatistic] that represents the asynchronous operation. The task result contains the player statistic that was created.</returns>
    public static async Task<IEnumerable<PlayerStatistic>> GetPlayerStatisticAsync(string matchId, IEnumerable<object> playerId = null, IEnumerable<object> optionalFields = null)
    {
        StringBuilder url = new StringBuilder();
        // The match ID is escaped into the path, and the address ends in '?' because both
        // lists are optional.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/player-statistics/{matchId}?");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        // With no player IDs, nothing is added, and the service returns every player in the match.
        if (playerId !=null) {
            // Each player ID becomes a separate repeated pair, so duplicates are sent as many
            // times as they occur.
            foreach (var item in playerId) { url.Append(Uri.EscapeDataString(PlayerIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        if (optionalFields !=null) {
            foreach (var item in optionalFields) { url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        // When both lists are null or empty, this removes the '?'. Otherwise it removes the final
        // '&'.
        url.Length--;
        
        var result = await GetAsync<IEnumerable<PlayerStatistic>>(url.ToString());
        return result ?? Enumerable.Empty<PlayerStatistic>();
    }

    /// <summary>
    /// This method return back a specific match player statistic.
    /// </summary>
    /// <param name="matchId">The idenitity of target match.</param>
    /// <param name="playerId">The id of players we want to retrieve data, if not provided, all the players will be returned.</param>
    /// <param name="optionalFields">A list of optional fields, the fields in the list will be returned in the result.
    /// This is an optional result because some of these could be computation costly, they are not generally needed.</param>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.PlayerStatistic] class that represents the operation's result.</returns>
    public static IEnumerable<PlayerStatistic> GetPlayerStatistic(string matchId, IEnumerable<object> playerId = null, IEnumerable<object> optionalFields = null)
    {
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/player-statistics/{matchId}?");
        url.Replace("{matchId}", Uri.EscapeDataString(ConvertToString(matchId, CultureInfo.InvariantCulture)));
        if (playerId !=null) {
            foreach (var item in playerId) { url.Append(Uri.EscapeDataString(PlayerIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        if (optionalFields !=null) {
            foreach (var item in optionalFields) { url.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        // The character removed is either the lone '?' or the '&' after the last list item.
        url.Length--;
        
        return Get<IEnumerable<PlayerStatistic>>(url.ToString()) ?? Enumerable.Empty<PlayerStatistic>();
    }

    /// <summary>
    /// This method return back a specific match team statistic.
    /// </summary>
    /// <param name="matchId">The identity of target match.</param>
    /// <param name="optionalFields">A list of optional fields, the fields in the list will be returned in the result. This is an optional result because some of these could be computation costly, they are not generally needed.</param>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.TeamStatistic] that represents the asynchronous operation. The task result contains the team statistic that was created.</returns>
    public static async Task<IEnumerable<TeamStatistic>> GetTeamStatisticAsync(string matchId, IEnumerable<object> optionalFields = null)
    {
        StringBuilder url = new StringBuilder();
        // The match ID is escaped into the path, and the optional fields are appended to the same
        // builder after the '?'.
        AppendItem(url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/team-statistics/" + EscapeUrl(ConvertToString(matchId, null)) + "?"), OptionalFieldsHeader, optionalFields, null);
        // This removes either the '?' or the '&' left after the last optional field.
        url.Length--;
        
        IEnumerable<TeamStatistic> result = await GetAsync<IEnumerable<TeamStatistic>>(url.ToString());
        return result ?? Enumerable.Empty<TeamStatistic>();
    }

    /// <summary>
    /// This method return back a specific match team statistic.
    /// </summary>
    /// <param name="matchId">The identity of target match.</param>
    /// <param name="optionalFields">A list of optional fields, the fields in the list will be returned in the result. This is an optional result because some of these could be computation costly, they are not generally needed.</param>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.TeamStatistic] class that represents the operation's result.</returns>
    public static IEnumerable<TeamStatistic> GetTeamStatistic(string matchId, IEnumerable<object> optionalFields = null)
    {
        StringBuilder url = new StringBuilder();
        // This builds the same address as the async form: an escaped match ID followed by optional
        // field pairs.
        AppendItem(url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/team-statistics/" + EscapeUrl(ConvertToString(matchId, null)) + "?"), OptionalFieldsHeader, optionalFields, null);
        url.Length--;
        
        return Get<IEnumerable<TeamStatistic>>(url.ToString()) ?? Enumerable.Empty<TeamStatistic>();
    }

    /// <summary>
    /// This method return back a specific participation player statistic.
    /// </summary>
    /// <param name="playerId">The identity of target player, normally passed as query parameter.</param>
    /// <param name="numberOfMatches">The number of matches that will be counted for statistics, matches will be counted from last match (matches with the kickoff the closest to the current server time) backward.</param>
    /// <returns>A task of type System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.MatchPlayerStatistic] that represents the asynchronous operation. The task result contains the player's participation statistic that was created.</returns>
    public static async Task<IEnumerable<MatchPlayerStatistic>> GetPlayerParticipationStatisticAsync(string playerId, int numberOfMatches)
    {
        // The player ID goes into the path through EscapeUrl, so a slash or question mark inside
        // the ID stays inside this one path segment and does not start a new segment or the query.
        StringBuilder url = new StringBuilder();
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/player-participation-statistics/" + EscapeUrl(ConvertToString(playerId, null)) + "?");
        // The int is boxed so it can be passed to the object-taking AppendItem. It is formatted
        // there rather than with the invariant culture used elsewhere.
        AppendItem(url, NumberOfMatchesHeader, numberOfMatches, null);
        // This drops the last character of the address, which is the separator left after the
        // final appended parameter.
        url.Length--;
        
        IEnumerable<MatchPlayerStatistic> result = await GetAsync<IEnumerable<MatchPlayerStatistic>>(url.ToString());
        return result ?? Enumerable.Empty<MatchPlayerStatistic>();
    }

    /// <summary>
    /// This method return back a specific participation player statistic.
    /// </summary>
    /// <param name="playerId">The identity of target player, normally passed as query parameter.</param>
    /// <param name="numberOfMatches">The number of matches that will be counted for statistics, matches will be counted from last match (matches with the kickoff the closest to the current server time) backward.</param>
    /// <returns>A System.Collections.Generic.IEnumerable`1[Rensalio.Sports.Zenlelix.MatchPlayerStatistic] class that represents the operation's result.</returns>
    public static IEnumerable<MatchPlayerStatistic> GetPlayerParticipationStatistic(string playerId, int numberOfMatches)
    {
        StringBuilder url = new StringBuilder();
        // The player ID is escaped into the path, as in the async form.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/matchstats/v1/player-participation-statistics/{playerId}?");
        url.Replace("{playerId}", Uri.EscapeDataString(ConvertToString(playerId, CultureInfo.InvariantCulture)));
        // The invariant culture keeps the count in plain digits whatever the machine's regional
        // settings are. For example, 1200 becomes "1200", never a grouped or localised form.
        url.Append(Uri.EscapeDataString(NumberOfMatchesHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(numberOfMatches, CultureInfo.InvariantCulture))).Append("&");
        // A parameter is always appended just above, so the character removed here is always its
        // trailing '&'.
        url.Length--;
        
        return Get<IEnumerable<MatchPlayerStatistic>>(url.ToString()) ?? Enumerable.Empty<MatchPlayerStatistic>();
    }

    /// <summary>
    /// Retrieve standings. The input parameters are used as the criteria of standings retrieval.
    /// </summary>
    /// <param name="competitionId">The ID of the competition for which standing is requested.</param>
    /// <param name="seasonYear">The season's year.</param>
    /// <param name="roundId">The final round's ID.</param>
    /// <param name="groupIds">List of IDs of groups in the specified competition (and season, when passed as well) for filter standings query.
    /// Only standing of these group will be returned if no team filter specified.</param>
    /// <param name="teamIds">list of IDs of team whose standing are requested.</param>
    /// <param name="phase">Phase of standings, when no specified, phase not considered during retrieval.</param>
    /// <returns>A task that represents the asynchronous operation. The task result contains a list of Standing.</returns>
    public static async Task<IEnumerable<Standings>> GetStandingsAsync(string competitionId = null, string seasonYear = null, string roundId = null, IEnumerable<object> groupIds = null, IEnumerable<object> teamIds = null, Phase? phase = null)
    {
        StringBuilder url = new StringBuilder();
        // Every standings filter is optional, so the '?' may end up being the last character.
        url.Append(BaseAddress.AbsoluteUri == null ? string.Empty : BaseAddress.AbsoluteUri.TrimEnd('/')).Append("/standings/v1/standings?");
        if (competitionId !=null) {
            url.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
        }
        if (seasonYear !=null) {
            url.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
        }
        if (roundId !=null) {
            url.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(roundId, CultureInfo.InvariantCulture))).Append("&");
        }
        // Group and team IDs are each sent as repeated pairs, one for every element, including
        // duplicates.
        if (groupIds !=null) {
            foreach (var item in groupIds) { url.Append(Uri.EscapeDataString(GroupIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        if (teamIds !=null) {
            foreach (var item in teamIds) { url.Append(Uri.EscapeDataString(TeamIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&"); }
        }
        // A null phase leaves the parameter out, so phase is not used as a criterion.
        if (phase !=null) {
            url.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
        }
        // With no filters at all this removes the '?', giving the bare standings path. Otherwise
        // it removes the final '&'.
        url.Length--;
        
        // A null answer becomes an empty sequence.
        var result = await GetAsync<IEnumerable<Standings>>(url.ToString());
        return result ?? Enumerable.Empty<Standings>();
    }
    }
}
