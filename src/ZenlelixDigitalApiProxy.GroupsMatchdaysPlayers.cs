/*
 * Builds GET request URLs for the /comp/v2 endpoints (groups, coefficients, matchdays, officials,
 * persons, players, player nationalities and rounds) and hands each one to the shared Get or
 * GetAsync helper, which returns a result of the requested type. Every method follows the same
 * path. It starts from BaseAddress, appends the endpoint path and a '?', adds one escaped
 * name=value& pair for each supplied filter, then drops the last character. That character is the
 * trailing '&', or the '?' itself when no filter was added. Most endpoints come as a sync/async
 * pair that must build identical URLs, so a change to one belongs in its twin too. Methods that
 * return sequences turn a null result into an empty one.
 */
using System;
using System.Linq;
using System.Text;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Globalization;
using Newtonsoft.Json;
using Rensalio.Sports.Zenlelix;

namespace Rensalio.Sports
{
    public static partial class ZenlelixDigitalApiProxy
    {
        /// <summary>
        /// Queries the groups endpoint. Each argument is optional, and a null argument simply
        /// leaves its filter out of the query string. Parameters go out in a fixed order: group
        /// ids, competition, season, round, phase, type, offset, limit.
        /// </summary>
        public async static Task<IEnumerable<Group>> GetGroupsAsync(
            IEnumerable<object> groupIds = null,
            string competitionId = null,
            string seasonYear = null,
            int? roundId = null,
            Phase? phase = null,
            Zenlelix.Type? type = null,
            string offset = null,
            string limit = null)
        {
            // The URL is assembled by hand rather than with a URI builder, so the
            // trailing-character trim further down is what keeps the result well formed.
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/groups?");
            // A null collection adds nothing, and an empty collection also adds nothing, because
            // the loop body never runs.
            if (groupIds != null)
            {
                foreach (var item in groupIds)
                {
                    // Each id becomes its own pair under the same repeated key, so ids {7, 9}
                    // yield "<key>=7&<key>=9&". Both the key and the value are escaped, so an id
                    // such as "a&b" is sent as "a%26b" and cannot split the query.
                    sb.Append(Uri.EscapeDataString(GroupIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            // roundId is an int?, and conversion uses the invariant culture, so the formatted
            // number does not depend on the calling thread's culture settings.
            if (roundId != null)
            {
                sb.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(roundId, CultureInfo.InvariantCulture))).Append("&");
            }
            // The phase and type enums are turned into text by ConvertToString rather than by
            // ToString. Whatever wire names the server expects therefore come from that helper.
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (type != null)
            {
                sb.Append(Uri.EscapeDataString(TypeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append("&");
            }
            // offset and limit are strings and are forwarded as given, with no numeric check. An
            // empty string still produces a pair with an empty value, because only null is
            // skipped.
            if (offset != null)
            {
                sb.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != null)
            {
                sb.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            // Removes exactly one character. With competitionId "X" only, ".../groups?<key>=X&"
            // loses its '&'. With no filters at all, ".../groups?" loses its '?' and ends at
            // ".../groups".
            --sb.Length;
            // No cancellation token is passed here, so this request cannot be cancelled by the
            // caller.
            var result = await GetAsync<IEnumerable<Group>>(sb.ToString());
            // A null result from GetAsync becomes an empty sequence, so callers can enumerate
            // without a null check.
            return result ?? Enumerable.Empty<Group>();
        }

        /// <summary>
        /// Blocking twin of GetGroupsAsync. It takes the same parameters and must emit the same
        /// URL, so the parameter order and names below mirror the async version exactly.
        /// </summary>
        public static IEnumerable<Group> GetGroups(
            IEnumerable<object> groupIds = null,
            string competitionId = null,
            string seasonYear = null,
            int? roundId = null,
            Phase? phase = null,
            Zenlelix.Type? type = null,
            string offset = null,
            string limit = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/groups?");
            if (groupIds != null)
            {
                foreach (var item in groupIds)
                {
                    sb.Append(Uri.EscapeDataString(GroupIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (roundId != null)
            {
                sb.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(roundId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (type != null)
            {
                sb.Append(Uri.EscapeDataString(TypeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(type, CultureInfo.InvariantCulture))).Append("&");
            }
            if (offset != null)
            {
                sb.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != null)
            {
                sb.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            // Same trim rule as in the async version: the last '&', or the '?' when nothing was
            // appended.
            --sb.Length;
            // Get runs synchronously. As in the async form, a null result is replaced by an empty
            // sequence.
            var result = Get<IEnumerable<Group>>(sb.ToString());
            return result ?? Enumerable.Empty<Group>();
        }

        /// <summary>
        /// Queries the coefficients endpoint. Unlike the list methods, coefficientType and
        /// coefficientRange are required value-type arguments and are always sent. The other
        /// filters are nullable and are skipped when null.
        /// </summary>
        public static async Task<MetaResponseOfCoefficientTeaser> GetCoefficientAsync(
            CoefficientType coefficientType, 
            CoefficientRange coefficientRange, 
            int? seasonYear, 
            int? memberId, 
            Language? language, 
            string page, 
            string pagesize, 
            CancellationToken cancellationToken)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/coefficients?");
            // These two pairs are appended unconditionally and come first, so the query string
            // always contains at least two parameters.
            sb.Append(Uri.EscapeDataString(CoefficientTypeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(coefficientType, CultureInfo.InvariantCulture))).Append("&");
            sb.Append(Uri.EscapeDataString(CoefficientRangeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(coefficientRange, CultureInfo.InvariantCulture))).Append("&");
            // seasonYear is an int? here, whereas the other methods in this class take it as a
            // string. Both forms pass through ConvertToString with the invariant culture.
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (memberId != null)
            {
                sb.Append(Uri.EscapeDataString(MemberIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(memberId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (language != null)
            {
                sb.Append(Uri.EscapeDataString(LanguageHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(language, CultureInfo.InvariantCulture))).Append("&");
            }
            if (page != null)
            {
                sb.Append(Uri.EscapeDataString(PageHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(page, CultureInfo.InvariantCulture))).Append("&");
            }
            if (pagesize != null)
            {
                sb.Append(Uri.EscapeDataString(PageSizeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(pagesize, CultureInfo.InvariantCulture))).Append("&");
            }
            // Because two pairs are always present, the character removed here is always a
            // trailing '&' and never the '?'.
            --sb.Length;
            // The caller's token is forwarded to GetAsync. The result is returned as is, with no
            // empty fallback, because the return type is a single response object rather than a
            // sequence.
            return await GetAsync<MetaResponseOfCoefficientTeaser>(sb.ToString(), cancellationToken);
        }

        /// <summary>
        /// Blocking twin of GetCoefficientAsync. It builds the same URL from the same required and
        /// optional arguments.
        /// </summary>
        public static MetaResponseOfCoefficientTeaser GetCoefficient(
            CoefficientType coefficientType, 
            CoefficientRange coefficientRange, 
            int? seasonYear, 
            int? memberId, 
            Language? language, 
            string page, 
            string pagesize, 
            CancellationToken cancellationToken)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/coefficients?");
            sb.Append(Uri.EscapeDataString(CoefficientTypeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(coefficientType, CultureInfo.InvariantCulture))).Append("&");
            sb.Append(Uri.EscapeDataString(CoefficientRangeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(coefficientRange, CultureInfo.InvariantCulture))).Append("&");
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (memberId != null)
            {
                sb.Append(Uri.EscapeDataString(MemberIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(memberId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (language != null)
            {
                sb.Append(Uri.EscapeDataString(LanguageHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(language, CultureInfo.InvariantCulture))).Append("&");
            }
            if (page != null)
            {
                sb.Append(Uri.EscapeDataString(PageHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(page, CultureInfo.InvariantCulture))).Append("&");
            }
            if (pagesize != null)
            {
                sb.Append(Uri.EscapeDataString(PageSizeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(pagesize, CultureInfo.InvariantCulture))).Append("&");
            }
            // At least two pairs always precede this line, so the removed character is always '&'.
            --sb.Length;
            // The synchronous Get helper receives only the URL.
            return Get<MetaResponseOfCoefficientTeaser>(sb.ToString());
        }

        /// <summary>
        /// Queries the matchdays endpoint. Here the id list is appended last, after competition and
        /// season, which differs from the groups and rounds methods, where the ids come first.
        /// </summary>
        public static async Task<IEnumerable<Matchday>> GetMatchdayAsync(
            string competitionId = null, 
            string seasonYear = null, 
            IEnumerable<object> matchdayIds = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/matchdays?");
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            // A null or empty matchdayIds adds no pairs. Each element adds one repeated
            // "<key>=value&" pair, in enumeration order.
            if (matchdayIds != null)
            {
                foreach (var item in matchdayIds)
                {
                    sb.Append(Uri.EscapeDataString(MatchDayIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // With only seasonYear "2024" set, ".../matchdays?<key>=2024&" becomes
            // ".../matchdays?<key>=2024".
            --sb.Length;
            var result = await GetAsync<IEnumerable<Matchday>>(sb.ToString());
            // Null from GetAsync becomes an empty sequence.
            return result ?? Enumerable.Empty<Matchday>();
        }

        /// <summary>
        /// Blocking twin of GetMatchdayAsync, with the same parameter order and the same trim rule.
        /// </summary>
        public static IEnumerable<Matchday> GetMatchday(
            string competitionId = null, 
            string seasonYear = null, 
            IEnumerable<object> matchdayIds = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/matchdays?");
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (matchdayIds != null)
            {
                foreach (var item in matchdayIds)
                {
                    sb.Append(Uri.EscapeDataString(MatchDayIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            --sb.Length;
            var result = Get<IEnumerable<Matchday>>(sb.ToString());
            // Null from Get becomes an empty sequence.
            return result ?? Enumerable.Empty<Matchday>();
        }

        /// <summary>
        /// Queries the officials endpoint with optional ids, country code and paging. Every filter
        /// is skipped when null.
        /// </summary>
        public static async Task<IEnumerable<Official>> GetOfficialsAsync(
            IEnumerable<object> officialIds = null, 
            string countryCode = null, 
            string offset = null, 
            string limit = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/officials?");
            if (officialIds != null)
            {
                foreach (var item in officialIds)
                {
                    // Ids are enumerated once while the URL is built, so a lazily evaluated
                    // sequence is consumed here.
                    sb.Append(Uri.EscapeDataString(OfficialIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (countryCode != null)
            {
                // The country code is escaped like every other value, so spaces or reserved
                // characters in it arrive percent-encoded.
                sb.Append(Uri.EscapeDataString(CountryCodeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(countryCode, CultureInfo.InvariantCulture))).Append("&");
            }
            if (offset != null)
            {
                sb.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != null)
            {
                sb.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            // Drops the trailing '&', or the '?' when no filter was given, leaving
            // ".../officials".
            --sb.Length;
            var result = await GetAsync<IEnumerable<Official>>(sb.ToString());
            return result ?? Enumerable.Empty<Official>();
        }

        /// <summary>
        /// Blocking twin of GetOfficialsAsync, building the identical query.
        /// </summary>
        public static IEnumerable<Official> GetOfficials(
            IEnumerable<object> officialIds = null, 
            string countryCode = null, 
            string offset = null, 
            string limit = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/officials?");
            if (officialIds != null)
            {
                foreach (var item in officialIds)
                {
                    sb.Append(Uri.EscapeDataString(OfficialIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (countryCode != null)
            {
                sb.Append(Uri.EscapeDataString(CountryCodeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(countryCode, CultureInfo.InvariantCulture))).Append("&");
            }
            if (offset != null)
            {
                sb.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != null)
            {
                sb.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            --sb.Length;
            var result = Get<IEnumerable<Official>>(sb.ToString());
            // Null from Get becomes an empty sequence.
            return result ?? Enumerable.Empty<Official>();
        }

        /// <summary>
        /// Queries the persons endpoint by id. personIds has no default and no null check, so a
        /// null argument throws a NullReferenceException when the foreach starts, before any
        /// request is sent.
        /// </summary>
        public static async Task<IEnumerable<Person>> GetPersonsAsync(IEnumerable<object> personIds)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/persons?");
            // Each id adds one repeated pair. An empty sequence adds none, and the request then
            // goes to ".../persons" with no query string.
            foreach (var item in personIds)
            {
                sb.Append(Uri.EscapeDataString(PersonIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
            }
            // With ids {3}, ".../persons?<key>=3&" becomes ".../persons?<key>=3". With no ids, the
            // '?' is what gets removed.
            --sb.Length;
            var result = await GetAsync<IEnumerable<Person>>(sb.ToString());
            return result ?? Enumerable.Empty<Person>();
        }

        /// <summary>
        /// Blocking twin of GetPersonsAsync. It has the same non-null requirement on personIds.
        /// </summary>
        public static IEnumerable<Person> GetPersons(IEnumerable<object> personIds)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/persons?");
            foreach (var item in personIds)
            {
                sb.Append(Uri.EscapeDataString(PersonIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
            }
            --sb.Length;
            var result = Get<IEnumerable<Person>>(sb.ToString());
            // Null from Get becomes an empty sequence.
            return result ?? Enumerable.Empty<Person>();
        }

        /// <summary>
        /// Queries the players endpoint. Paging parameters come first in the query here, followed
        /// by ids, competition, season, phase and context. Every argument is optional and skipped
        /// when null.
        /// </summary>
        public static async Task<IEnumerable<Player>> GetPlayersAsync(
            string offset = null, 
            string limit = null, 
            IEnumerable<object> playerIds = null, 
            string competitionId = null, 
            string seasonYear = null, 
            Phase? phase = null, 
            string competitionContext = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/players?");
            if (offset != null)
            {
                sb.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != null)
            {
                sb.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            if (playerIds != null)
            {
                // Each player id becomes its own repeated pair, in the order the sequence yields
                // them.
                foreach (var item in playerIds)
                {
                    sb.Append(Uri.EscapeDataString(PlayerIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            // competitionContext is a plain string forwarded after escaping, with no validation of
            // its content.
            if (competitionContext != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionContextHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionContext, CultureInfo.InvariantCulture))).Append("&");
            }
            // Removes the final '&', or the '?' when every argument was null.
            --sb.Length;
            var result = await GetAsync<IEnumerable<Player>>(sb.ToString());
            // Null from GetAsync becomes an empty sequence.
            return result ?? Enumerable.Empty<Player>();
        }

        /// <summary>
        /// Blocking twin of GetPlayersAsync, emitting the same parameter order.
        /// </summary>
        public static IEnumerable<Player> GetPlayers(
            string offset = null, 
            string limit = null, 
            IEnumerable<object> playerIds = null, 
            string competitionId = null, 
            string seasonYear = null, 
            Phase? phase = null, 
            string competitionContext = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/players?");
            if (offset != null)
            {
                sb.Append(Uri.EscapeDataString(OffsetHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != null)
            {
                sb.Append(Uri.EscapeDataString(LimitHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            if (playerIds != null)
            {
                foreach (var item in playerIds)
                {
                    sb.Append(Uri.EscapeDataString(PlayerIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (competitionContext != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionContextHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionContext, CultureInfo.InvariantCulture))).Append("&");
            }
            --sb.Length;
            var result = Get<IEnumerable<Player>>(sb.ToString());
            // Null from Get becomes an empty sequence.
            return result ?? Enumerable.Empty<Player>();
        }

        /// <summary>
        /// Queries the player nationalities endpoint. competitionId and seasonYear have no null
        /// check and are appended unconditionally. Only phase is optional.
        /// </summary>
        public static async Task<IEnumerable<Country>> GetPlayerNationalitiesAsync(
            string competitionId, 
            string seasonYear, 
            Phase? phase = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/player-nationalities?");
            // These two pairs are always written, so what is sent for a null competitionId or
            // seasonYear depends entirely on ConvertToString.
            sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            // At least two pairs always exist, so this always strips a trailing '&'.
            --sb.Length;
            var result = await GetAsync<IEnumerable<Country>>(sb.ToString());
            // Null from GetAsync becomes an empty sequence.
            return result ?? Enumerable.Empty<Country>();
        }

        /// <summary>
        /// Blocking twin of GetPlayerNationalitiesAsync, with the same two unconditional pairs.
        /// </summary>
        public static IEnumerable<Country> GetPlayerNationalities(
            string competitionId, 
            string seasonYear, 
            Phase? phase = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/player-nationalities?");
            sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            // As in the async form, the removed character is always the trailing '&'.
            --sb.Length;
            var result = Get<IEnumerable<Country>>(sb.ToString());
            // Null from Get becomes an empty sequence.
            return result ?? Enumerable.Empty<Country>();
        }

        /// <summary>
        /// Queries the rounds endpoint. Ids come first, then competition, season, mode, phase and
        /// season range, each skipped when null.
        /// </summary>
        public static async Task<IEnumerable<Round>> GetRoundsAsync(
            IEnumerable<object> roundIds = null, 
            string competitionId = null, 
            string seasonYear = null, 
            RoundMode? mode = null, 
            Phase? phase = null, 
            SeasonRange? seasonRange = null)
        {
            var sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty).Append("/comp/v2/rounds?");
            if (roundIds != null)
            {
                // Each round id adds one repeated "<key>=value&" pair. A null or empty sequence
                // adds none.
                foreach (var item in roundIds)
                {
                    sb.Append(Uri.EscapeDataString(RoundIdsHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (competitionId != null)
            {
                sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonYear != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            }
            if (mode != null)
            {
                // mode and seasonRange are enums, converted by ConvertToString in the same way as
                // phase.
                sb.Append(Uri.EscapeDataString(ModeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(mode, CultureInfo.InvariantCulture))).Append("&");
            }
            if (phase != null)
            {
                sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (seasonRange != null)
            {
                sb.Append(Uri.EscapeDataString(SeasonRangeHeader) + "=").Append(Uri.EscapeDataString(ConvertToString(seasonRange, CultureInfo.InvariantCulture))).Append("&");
            }
            // With only mode set, ".../rounds?<key>=<mode>&" loses its '&'. With nothing set,
            // ".../rounds?" loses its '?'.
            --sb.Length;
            var result = await GetAsync<IEnumerable<Round>>(sb.ToString());
            // Null from GetAsync becomes an empty sequence, so callers never receive null here.
            return result ?? Enumerable.Empty<Round>();
        }
    }
}
