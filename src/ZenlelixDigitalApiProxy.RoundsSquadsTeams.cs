/*
 * Assembles request URLs for the competition, squad, stadium, team and player-statistics endpoints
 * of a remote REST service and passes each one to the shared Get or GetAsync helpers, which
 * perform the request and deserialize the body. Every method follows the same pattern: start from
 * BaseAddress with trailing slashes stripped, append a path, add an escaped key=value& pair for
 * each supplied argument, then drop the final character. All endpoints except the rounds query
 * come as a blocking and an awaitable pair that build their URLs the same way, except for how the
 * squad pair encodes playerLists. Methods returning collections replace a null result with an
 * empty sequence, so callers can enumerate without checking.
 */
namespace Rensalio.Sports
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Linq;
  using System.Net.Http;
  using System.Net.Http.Headers;
  using System.Runtime.Serialization.Json;
  using System.Text;
  using System.Threading.Tasks;
  using Rensalio.Sports.Zenlelix;

  public static partial class ZenlelixDigitalApiProxy
  {
    /// <summary>
    /// <para>Get the round information of all existing rounds</para>
    /// ERROR CODES:SYSTEM_ERROR=[CLN500], USER_ERROR=[CLN400], SESSION_ERROR=[CLN401], PERMISSION_ERROR=[CLN403],
    /// RESOURCE_ERROR=[CLN404]
    /// </summary>
    /// <param name="competitionId">Identifies a competition</param>
    /// <param name="seasonYear">Identifies the season year</param>
    /// <param name="roundIds">List of comma-separated round IDs</param>
    /// <param name="mode"> Demands qualifying rounds information or the final tournament</param>
    /// <param name="phase">Identifies a phase</param>
    /// <param name="seasonRange">Demands single season query or season range</param>

    public static IEnumerable<Round> GetRounds(
      IEnumerable<object>? roundIds = default,
      string? competitionId = default,
      string? seasonYear = default,
      RoundMode? mode = default,
      Phase? phase = default,
      SeasonRange? seasonRange = default)
    {
      // The URL is built in a StringBuilder; AbsoluteUri is trimmed of every trailing '/' so that
      // the appended path, which starts with '/', never produces a double slash, and a null string
      // falls back to empty, leaving only the path.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/rounds?");
      // A collection argument repeats the same key once per element rather than joining the
      // values, so roundIds of [3, 7] produce "<key>=3&<key>=7&"; both a null and an empty
      // collection add nothing.
      if (roundIds != null) foreach (var val in roundIds) uri.Append(Uri.EscapeDataString(RoundIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      // Each optional scalar is sent only when non-null; both the key and the converted value go
      // through Uri.EscapeDataString, so '&', '=' or spaces inside a value cannot split or corrupt
      // the query.
      if (competitionId != null) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (mode != null) uri.Append(Uri.EscapeDataString(ModeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(mode, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      if (seasonRange != null) uri.Append(Uri.EscapeDataString(SeasonRangeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonRange, CultureInfo.InvariantCulture))).Append("&");
      // Removing the last character covers both outcomes: after any parameter it drops the
      // trailing '&', and with no parameters it drops the '?' itself, so GetRounds() requests
      // ".../comp/v2/rounds" rather than ".../comp/v2/rounds?". This relies on every appended pair
      // ending in '&'; a pair appended without it would lose its last character here.
      uri.Length--;
      // A null deserialization result becomes an empty sequence, so callers never receive null
      // from this method.
      return Get<IEnumerable<Round>>(uri.ToString()) ?? Enumerable.Empty<Round>();
    }

    /// <summary>
    /// Awaitable counterpart of GetRoundParticipants: it builds the same round-participants query
    /// and awaits GetAsync instead of calling Get.
    /// </summary>
    public static async Task<IEnumerable<RoundParticipants>> GetRoundParticipantsAsync(
      IEnumerable<object>? roundIds = default,
      string? competitionId = default,
      string? seasonYear = default,
      Phase? phase = default,
      string? teamId = default)
    {
      // Same construction as the rounds query: base address with trailing slashes stripped, then
      // one escaped pair per non-null argument, with roundIds repeated once per element.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/round-participants?");
      if (roundIds != null) foreach (var val in roundIds) uri.Append(Uri.EscapeDataString(RoundIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (competitionId != null) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      if (teamId != null) uri.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture))).Append("&");
      // Drops the trailing '&', or the '?' when every filter is null, giving a bare
      // ".../comp/v2/round-participants" URL.
      uri.Length--;
      var result = await GetAsync<IEnumerable<RoundParticipants>>(uri.ToString());
      // Null from GetAsync is replaced by an empty sequence so the awaited result is always
      // enumerable.
      return result ?? Enumerable.Empty<RoundParticipants>();
    }

    /// <summary>
    /// Blocking form of the round-participants query; it filters by rounds, competition, season,
    /// phase and team, and returns an empty sequence when Get yields null.
    /// </summary>
    public static IEnumerable<RoundParticipants> GetRoundParticipants(
      IEnumerable<object>? roundIds = default,
      string? competitionId = default,
      string? seasonYear = default,
      Phase? phase = default,
      string? teamId = default)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/round-participants?");
      // With roundIds { "a", "b" } and teamId "9", the query becomes
      // "<roundKey>=a&<roundKey>=b&<teamKey>=9&" before the final '&' is removed.
      if (roundIds != null) foreach (var val in roundIds) uri.Append(Uri.EscapeDataString(RoundIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (competitionId != null) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      if (teamId != null) uri.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      return Get<IEnumerable<RoundParticipants>>(uri.ToString()) ?? Enumerable.Empty<RoundParticipants>();
    }

    /// <summary>
    /// <para>Competition info for a particular season</para>
    /// ERROR CODES:SYSTEM_ERROR=[CLN500], USER_ERROR=[CLN400], SESSION_ERROR=[CLN401], PERMISSION_ERROR=[CLN403],
    /// RESOURCE_ERROR=[CLN404]
    /// </summary>
    /// <param name="competitionId">Identifies a competition</param>
    /// <param name="seasonYear">Identifies the season year</param>


    public static async Task<Season> GetCompetitionSeasonAsync(
      string competitionId,
      string seasonYear)
    {
      // The path carries placeholders that are filled after the base address is appended; there is
      // no query string, so unlike the filtered methods no '?' is added and no trailing character
      // is removed.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/competitions/{competitionId}/seasons/{seasonYear}");
      // Values are escaped before substitution, and Uri.EscapeDataString encodes '{' and '}', so a
      // competitionId containing text such as "{seasonYear}" cannot create a placeholder for the
      // next Replace to fill.
      uri.Replace("{competitionId}", Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture)));
      uri.Replace("{seasonYear}", Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture)));
      // Unlike the collection methods, no fallback is applied: whatever GetAsync returns is passed
      // through as is.
      return await GetAsync<Season>(uri.ToString());
    }

    /// <summary>
    /// Blocking form of the competition-season lookup; both identifiers are required path segments,
    /// and the deserialized Season is returned without a null fallback.
    /// </summary>
    public static Season GetCompetitionSeason(
      string competitionId,
      string seasonYear)
    {
      // Builds the same ".../competitions/{id}/seasons/{year}" path; each placeholder occurs once
      // in the template, so each Replace changes exactly one span.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/competitions/{competitionId}/seasons/{seasonYear}");
      uri.Replace("{competitionId}", Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture)));
      uri.Replace("{seasonYear}", Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture)));
      return Get<Season>(uri.ToString());
    }

    /// <summary>
    /// <para>Get a team's squad</para>
    /// <para>Contains squad information that includes a team, players and other officials</para>
    /// ERROR CODES:SYSTEM_ERROR=[CLN500], USER_ERROR=[CLN400], SESSION_ERROR=[CLN401], PERMISSION_ERROR=[CLN403],
    /// RESOURCE_ERROR=[CLN404]
    /// </summary>
    /// <param name="competitionId">Identifies a competition</param>
    /// <param name="seasonYear">Identifies the season year</param>
    /// <param name="teamId">Identifies a team</param>
    /// <param name="playerLists">List of player schedule status (available vs non-available), comma-separated</param>
    /// <param name="roundId">Identifies a round</param>
    /// <param name="phase">Identifies a phase</param>
    /// <returns>Squad Information</returns>
    public static async Task<Squad> GetSquadAsync(
      string competitionId,
      string seasonYear,
      string teamId,
      IEnumerable<object>? playerLists = null,
      int? roundId = default,
      Phase? phase = default)
    {
      // The squad path has three placeholders and also ends in '?' for the optional filters;
      // substitution runs before any query pair is appended, so Replace never scans the query
      // text.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/competitions/{competitionId}/seasons/{seasonYear}/teams/{teamId}/squad?");
      uri.Replace("{competitionId}", Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture)));
      uri.Replace("{seasonYear}", Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture)));
      uri.Replace("{teamId}", Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture)));
      // Here playerLists is sent as one parameter: each element is escaped on its own and the
      // results are joined with an unescaped ',', so { "A", "B" } becomes "playerLists=A,B&". A
      // non-null but empty collection still adds "playerLists=&" with an empty value.
      if (playerLists != null) uri.Append(Uri.EscapeDataString("playerLists") + "=").Append(string.Join(",", playerLists.Select(o => Uri.EscapeDataString(ConvertToString(o, CultureInfo.InvariantCulture))).ToList())).Append("&");
      if (roundId != null) uri.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(roundId, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      // Drops the trailing '&', or the '?' when only the path identifiers are given.
      uri.Length--;
      // Returns the awaited Squad without a null fallback.
      return await GetAsync<Squad>(uri.ToString());
    }

    /// <summary>
    /// Blocking squad lookup; competition, season and team are required path segments, while
    /// playerLists, roundId and phase are optional filters.
    /// </summary>
    public static Squad GetSquad(
      string competitionId,
      string seasonYear,
      string teamId,
      IEnumerable<object>? playerLists = null,
      int? roundId = default,
      Phase? phase = default)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/competitions/{competitionId}/seasons/{seasonYear}/teams/{teamId}/squad?");
      uri.Replace("{competitionId}", Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture)));
      uri.Replace("{seasonYear}", Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture)));
      uri.Replace("{teamId}", Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture)));
      // In this form playerLists repeats its key for each element, so { "A", "B" } becomes
      // "playerLists=A&playerLists=B&", and an empty collection adds nothing.
      if (playerLists != null) foreach (var val in playerLists) uri.Append(Uri.EscapeDataString("playerLists") + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      // roundId is an int? and is only sent when it has a value; zero counts as a value and is
      // therefore sent.
      if (roundId != null) uri.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(roundId, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      return Get<Squad>(uri.ToString());
    }

    /// <summary>
    /// <para>Get the stadium information by stadium ID</para>
    /// ERROR CODES:SYSTEM_ERROR=[CLN500], USER_ERROR=[CLN400], SESSION_ERROR=[CLN401], PERMISSION_ERROR=[CLN403],
    /// RESOURCE_ERROR=[CLN404]
    /// </summary>
    /// <param name="stadiumIds">Identifies a stadium</param>
    /// <param name="limit">Indicates the total number of team records retrieved in the response</param>
    /// <param name="offset">Sets the record number from which the response will begin</param>
    /// <returns>Full Stadiums</returns>
    public static async Task<IEnumerable<MatchStadium>> GetStadiumsAsync(
      IEnumerable<object>? stadiumIds = null,
      string? limit = null,
      string? offset = null)
    {
      // The stadiumIds key is a literal rather than a shared constant; one pair is appended per
      // ID, and limit and offset are passed as strings with no numeric check here.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/stadiums?");
      if (stadiumIds != null) foreach (var val in stadiumIds) uri.Append(Uri.EscapeDataString("stadiumIds") + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (limit != null) uri.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
      if (offset != null) uri.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
      // With no IDs, limit or offset, the '?' is removed and the bare stadiums path is requested.
      uri.Length--;
      var result = await GetAsync<IEnumerable<MatchStadium>>(uri.ToString());
      // Null from GetAsync becomes an empty sequence.
      return result ?? Enumerable.Empty<MatchStadium>();
    }

    /// <summary>
    /// Blocking stadium query; it builds the same URL as GetStadiumsAsync and returns an empty
    /// sequence when Get yields null.
    /// </summary>
    public static IEnumerable<MatchStadium> GetStadiums(
      IEnumerable<object>? stadiumIds = null,
      string? limit = null,
      string? offset = null)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/stadiums?");
      if (stadiumIds != null) foreach (var val in stadiumIds) uri.Append(Uri.EscapeDataString("stadiumIds") + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (limit != null) uri.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
      if (offset != null) uri.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      return Get<IEnumerable<MatchStadium>>(uri.ToString()) ?? Enumerable.Empty<MatchStadium>();
    }

    /// <summary>
    /// <para>Filterable list of teams by association and competition's season identifiers</para>
    /// ERROR CODES:SYSTEM_ERROR=[CLN500], USER_ERROR=[CLN400], SESSION_ERROR=[CLN401], PERMISSION_ERROR=[CLN403],
    /// RESOURCE_ERROR=[CLN404]
    /// </summary>
    /// <param name="teamIds">List of comma-separated team identifiers</param>
    /// <param name="roundIds">List of comma-separated round IDs</param>
    /// <param name="competitionId">Identifies a competition</param>
    /// <param name="seasonYear">Identifies the season year</param>
    /// <param name="phase">Identifies a phase</param>
    /// <param name="associationId">Identifies an association</param>
    /// <param name="offset">Identifies the offset used in pagination requests</param>
    /// <param name="limit">Identifies the limit used in pagination requests</param>
    /// <returns>Full Teams</returns>
    public static async Task<IEnumerable<Team>> GetTeamsAsync(
      IEnumerable<object>? teamIds = null,
      IEnumerable<object>? roundIds = null,
      string? competitionId = default,
      string? seasonYear = default,
      Phase? phase = default,
      string? associationId = default,
      string? offset = default,
      string? limit = default)
    {
      // The two collections, teamIds and roundIds, each repeat their own key per element before
      // the scalar filters are added. Pair order follows the order of these statements, so teamIds
      // [5] with limit "20" gives "<teamKey>=5&<limitKey>=20".
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/teams?");
      if (teamIds != null) foreach (var val in teamIds) uri.Append(Uri.EscapeDataString(TeamIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (roundIds != null) foreach (var val in roundIds) uri.Append(Uri.EscapeDataString(RoundIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (competitionId != null) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      if (associationId != null) uri.Append(Uri.EscapeDataString(AssociationIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(associationId, CultureInfo.InvariantCulture))).Append("&");
      // offset and limit stay strings and are escaped like any other value, so callers must pass
      // numeric text themselves.
      if (offset != null) uri.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
      if (limit != null) uri.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      var result = await GetAsync<IEnumerable<Team>>(uri.ToString());
      // Null from GetAsync becomes an empty sequence.
      return result ?? Enumerable.Empty<Team>();
    }

    /// <summary>
    /// Blocking team query with the same eight optional filters as GetTeamsAsync; when all of them
    /// are null, the URL is ".../comp/v2/teams".
    /// </summary>
    public static IEnumerable<Team> GetTeams(
      IEnumerable<object>? teamIds = null,
      IEnumerable<object>? roundIds = null,
      string? competitionId = default,
      string? seasonYear = default,
      Phase? phase = default,
      string? associationId = default,
      string? offset = default,
      string? limit = default)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/teams?");
      if (teamIds != null) foreach (var val in teamIds) uri.Append(Uri.EscapeDataString(TeamIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (roundIds != null) foreach (var val in roundIds) uri.Append(Uri.EscapeDataString(RoundIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (competitionId != null) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      if (associationId != null) uri.Append(Uri.EscapeDataString(AssociationIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(associationId, CultureInfo.InvariantCulture))).Append("&");
      if (offset != null) uri.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
      if (limit != null) uri.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      return Get<IEnumerable<Team>>(uri.ToString()) ?? Enumerable.Empty<Team>();
    }

    /// <summary>
    /// Fetches the countries of the teams in one competition season; competitionId and seasonYear
    /// are always appended, so the URL always carries a query string.
    /// </summary>
    public static async Task<IEnumerable<Country>> GetTeamCountriesAsync(
      string competitionId,
      string seasonYear,
      Phase? phase = default)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/team-countries?");
      // These two pairs are added unconditionally, with no null check on their arguments, and each
      // ends in '&'.
      uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      // Because at least two pairs exist, this always removes an '&' and never the '?'.
      uri.Length--;
      var result = await GetAsync<IEnumerable<Country>>(uri.ToString());
      return result ?? Enumerable.Empty<Country>();
    }

    /// <summary>
    /// Blocking form of the team-countries query, with phase as the only optional filter and an
    /// empty sequence in place of a null result.
    /// </summary>
    public static IEnumerable<Country> GetTeamCountries(
      string competitionId,
      string seasonYear,
      Phase? phase = default)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/comp/v2/team-countries?");
      uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
      uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      return Get<IEnumerable<Country>>(uri.ToString()) ?? Enumerable.Empty<Country>();
    }

    /// <summary>
    /// get season-specific statistics of a player
    /// </summary>
    public static async Task<IEnumerable<PlayerStatistic>> GetPlayerCompetitionStatisticsAsync(
      IEnumerable<object> competitionId,
      IEnumerable<object> playerId,
      IEnumerable<object> stats,
      string? seasonYear = default,
      string? teamId = default,
      Phase? phase = default,
      IEnumerable<object>? optionalFields = null)
    {
      // Uses the "/compstats/v1" path, unlike the "/comp/v2" paths of the methods above.
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/compstats/v1/player-statistics?");
      // competitionId, playerId and stats are enumerated without a null check, so each must be a
      // non-null collection; a null one throws NullReferenceException in foreach. Each element
      // becomes its own pair, so playerId [11, 12] adds two player pairs.
      foreach (var val in competitionId) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      foreach (var val in playerId) uri.Append(Uri.EscapeDataString(PlayerIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      foreach (var val in stats) uri.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (teamId != null) uri.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      if (optionalFields != null) foreach (var val in optionalFields) uri.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      // If all three required collections are empty and no optional filter is set, this removes
      // the '?' instead of an '&'.
      uri.Length--;
      // The ?? applies to the awaited result, so a null deserialization becomes an empty sequence.
      return await GetAsync<IEnumerable<PlayerStatistic>>(uri.ToString()) ?? Enumerable.Empty<PlayerStatistic>();
    }

    /// <summary>
    /// Blocking form of the player-statistics query; it requires the three collections to be
    /// non-null and returns an empty sequence when Get yields null.
    /// </summary>
    public static IEnumerable<PlayerStatistic> GetPlayerCompetitionStatistics(
      IEnumerable<object> competitionId,
      IEnumerable<object> playerId,
      IEnumerable<object> stats,
      string? seasonYear = default,
      string? teamId = default,
      Phase? phase = default,
      IEnumerable<object>? optionalFields = null)
    {
      var uri = new StringBuilder();
      uri.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append($"/compstats/v1/player-statistics?");
      foreach (var val in competitionId) uri.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      foreach (var val in playerId) uri.Append(Uri.EscapeDataString(PlayerIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      foreach (var val in stats) uri.Append(Uri.EscapeDataString(StatsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      if (seasonYear != null) uri.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
      if (teamId != null) uri.Append(Uri.EscapeDataString(TeamIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(teamId, CultureInfo.InvariantCulture))).Append("&");
      if (phase != null) uri.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
      // Unlike the first three collections, optionalFields may be null and then adds nothing; when
      // present, each element gets its own pair after the scalar filters.
      if (optionalFields != null) foreach (var val in optionalFields) uri.Append(Uri.EscapeDataString(OptionalFieldsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(val, CultureInfo.InvariantCulture))).Append("&");
      uri.Length--;
      return Get<IEnumerable<PlayerStatistic>>(uri.ToString()) ?? Enumerable.Empty<PlayerStatistic>();
    }
  }
}
