using System;
using System.Collections.Generic;
using System.Text;
using System.Threading.Tasks;
using System.Net.Http;
using System.Globalization;
using System.Linq;
using System.Diagnostics;
using Rensalio.Sports.Zenlelix;



namespace Rensalio.Sports
{
    /// <summary>
    /// https://developer.zenlelix.com/page/zenlelix-digital-api
    /// </summary>
    public static partial class ZenlelixDigitalApiProxy
    {
        private const string CompetitionVersion = "comp/v2";
        private const string CompetitionStatsVersion = "compstats/v1";
        private const string MatchVersion = "match/v5";
        private const string MatchStatsVersion = "matchstats/v1";
        private const string StandingsVersion = "standings/v1";

        private const string SubscriptionKeyHeader = "Ocp-Apim-Subscription-Key";

        private const string CompetitionIdsHeader = "competitionIds";
        private const string PhaseHeader = "phase";
        private const string RegionsHeader = "regions";
        private const string CountryCodesHeader = "countryCodes";
        private const string AgesHeader = "ages";
        private const string SexesHeader = "sexes";
        private const string CompetitionTypesHeader = "competitionTypes";
        private const string SportsTypesHeader = "sportsTypes";
        private const string OffsetHeader = "offset";
        private const string LimitHeader = "limit";

        private const string CompetitionIdHeader = "competitionId";
        private const string SeasonYearsHeader = "seasonYears";

        private const string IsoCodeHeader = "isoCode";
        private const string StatusHeader = "status";

        private const string PlayerCountryCodeHeader = "playerCountryCode";
        private const string PlayerPositionHeader = "playerPosition";
        private const string PlayerDetailedPositionHeader = "playerDetailedPosition";
        private const string TeamIdHeader = "teamId";
        private const string PlayerIdHeader = "playerId";
        private const string TeamCountryCodeHeader = "teamCountryCode";
        private const string OptionalFieldsHeader = "optionalFields";

        private const string SeasonYearHeader = "seasonYear";
        private const string GroupIdsHeader = "groupIds";
        private const string RoundIdHeader = "roundId";
        private const string TypeHeader = "type";
        private const string CoefficientTypeHeader = "coefficientType";
        private const string CoefficientRangeHeader = "coefficientRange";
        private const string MemberIdHeader = "memberId";
        private const string LanguageHeader = "language";
        private const string PageHeader = "page";
        private const string PageSizeHeader = "pagesize";
        private const string MatchDayIdsHeader = "matchdayIds";

        private const string CountryCodeHeader = "countryCode";
        private const string OfficialIdsHeader = "officialIds";

        private const string PersonIdsHeader = "personIds";

        private const string PlayerIdsHeader = "playerIds";
        private const string FieldPositionHeader = "fieldPosition";

        private const string EndDateHeader = "endDate";
        private const string StartDateHeader = "startDate";

        private const string UtcOffsetHeader = "utcOffset";
        private const string KickOffDistanceHeader = "kickOffDistance";
        private const string SeasonRangeHeader = "seasonRange";

        private const string AssociationIdHeader = "associationId";
        private const string SeasonsRangeHeader = "seasonsRange";
        private const string FromDateHeader = "fromDate";
        private const string ToDateHeader = "toDate";
        private const string MatchDayIdHeader = "matchDayId";
        private const string MatchTypeHeader = "matchType";

        private const string GroupIdHeader = "groupId";
        private const string RoundModeHeader = "roundMode";
        private const string OpponentTeamIdsHeader = "opponentTeamIds";
        private const string StadiumIdHeader = "stadiumId";
        private const string OrderHeader = "order";
        private const string MatchIdHeader = "matchId";

        private const string FilterHeader = "filter";
        private const string DateHeader = "date";
        private const string MatchStatusHeader = "matchStatus";
        private const string CompetitionPhaseHeader = "competitionPhase";
        private const string NumberOfMatchesHeader = "numberOfMatches";

        private const string ModeHeader = "mode";
        private const string CompetitionContextHeader = "competitionContext";
        private const string RoundIdsHeader = "roundIds";

        private const string TeamIdsHeader = "teamIds";
        private const string StatsHeader = "stats";

        private const string MediaType = "application/json";

        private static HttpClient _client;
        private static string _pass;

       
        /// <summary>
        /// Reads _client without a null check. Initialize must run before any Get method, or this
        /// throws a NullReferenceException.
        /// </summary>
        public static Uri BaseAddress => _client.BaseAddress;

        private static HttpClient CreateHttpClient()
        {
            var client = new HttpClient();
            // Starts from an empty Accept list so that no default media type is sent. MediaType is
            // not added here.
            client.DefaultRequestHeaders.Accept.Clear();
            return client;
        }

        /// <summary>
        /// Use this method when uri is same for demo and production
        /// </summary>
        /// <param name="url">https://api.zenlelix.com</param>
        /// <param name="pass">password</param>
        public static void Initialize(Uri url, string pass = null)
        {
            HttpClient client = CreateHttpClient();

            _pass = pass;
            // Only the URI goes to the trace, never the password value.
            Trace.WriteLine($"Changing uri {url} and password");
            if (url != null)
            {
                // When url is null, BaseAddress stays null, and every builder below reads
                // BaseAddress.AbsoluteUri, so calls after such an Initialize fail.
                client.BaseAddress = url;
            }

            // The new client is fully built before the old one is disposed, and the field is
            // reassigned only at the end. Until then, _client keeps pointing at the old,
            // now-disposed instance. Callers must not run requests at the same time as Initialize.
            _client?.Dispose();

            // The key goes on every request as a default header, so the query builders below never
            // add it themselves.
            client.DefaultRequestHeaders.Add(SubscriptionKeyHeader, pass);
            // Any single request longer than 20 seconds is cancelled by HttpClient, which throws
            // TaskCanceledException.
            client.Timeout = TimeSpan.FromSeconds(20);

            Trace.WriteLine($"Using http client with {client.BaseAddress}");
            _client = client;
        }

        


        private static string EscapeUrl(this string value) => Uri.EscapeDataString(value);

        private static StringBuilder AppendItem(this StringBuilder builder, string header, object item,
            IFormatProvider cultureInfo = null)
        {
            // A blank parameter name is skipped entirely rather than producing "=value&".
            if (string.IsNullOrWhiteSpace(header)) return builder;
            // Null values and null, empty or whitespace-only strings add nothing. This is why the
            // default "" for offset and limit leaves them out of the query. A non-null value of
            // any other type is always written.
            if (item == null || item is string s && string.IsNullOrWhiteSpace(s)) return builder;

            // Defaults to the invariant culture so that numbers and dates format the same on every
            // machine locale, for example 1.5 and never 1,5.
            if (cultureInfo == null) cultureInfo = CultureInfo.InvariantCulture;

            // The name and the value from ConvertToString are both escaped here. Each pair ends
            // with '&', and callers must trim the final one.
            builder
                .Append($"{EscapeUrl(header)}={EscapeUrl(ConvertToString(item, cultureInfo))}")
                .Append("&");

            return builder;
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionIds">List of competition ids, e.g. 'TM1,TM14,1'. (optional)</param>
        /// <param name="phase">Phase of the competition: Qualification or FinalRound (optional)</param>
        /// <param name="regions">The region(s) of the competitions. (optional)</param>
        /// <param name="countryCodes">The isoCodes of countries. (optional)</param>
        /// <param name="ages">The age range(s) of the competitions. (optional)</param>
        /// <param name="sexes">The sex value(s) of the competitions. (optional)</param>
        /// <param name="competitionTypes">The type of competitions (optional)</param>
        /// <param name="sportsTypes">The sport type of the competitions. (optional)</param>
        /// <param name="offset">Offset of the return objects, in combination with limit, number of competitions to be returned (optional)</param>
        /// <param name="limit">Limit of the return objects, in combination with offset, number of competitions to be returned (optional)</param>
        /// <returns></returns>
        public static async Task<IEnumerable<Competition>> GetCompetitionsAsync(
            IEnumerable<object> competitionIds = null,
            MatchInfoCompetitionPhase? phase = null, IEnumerable<object> regions = null,
            IEnumerable<object> countryCodes = null, IEnumerable<object> ages = null,
            IEnumerable<object> sexes = null, IEnumerable<object> competitionTypes = null,
            IEnumerable<object> sportsTypes = null, string offset = "", string limit = "")
        {
            // This is the asynchronous counterpart of GetCompetitions. It builds the query through
            // AppendItem, while the synchronous version appends each element inline.
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/competitions?")
                .AppendItem(CompetitionIdsHeader, competitionIds)
                .AppendItem(PhaseHeader, phase)
                .AppendItem(RegionsHeader, regions)
                .AppendItem(CountryCodesHeader, countryCodes)
                .AppendItem(AgesHeader, ages)
                .AppendItem(SexesHeader, sexes)
                .AppendItem(CompetitionTypesHeader, competitionTypes)
                .AppendItem(SportsTypesHeader, sportsTypes)
                .AppendItem(OffsetHeader, offset)
                .AppendItem(LimitHeader, limit);
            // Drops the final character, which is either the trailing '&' left by the last
            // appended parameter or, when no parameter was appended, the '?' itself, so the URL
            // never ends in a dangling separator.
            path.Length--;
            
            // Throws whatever GetAsync throws. Only a null result is replaced.
            IEnumerable<Competition> competitions = await GetAsync<IEnumerable<Competition>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return competitions ?? Enumerable.Empty<Competition>();
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionIds">List of competition ids, e.g. 'TM1,TM14,1'. (optional)</param>
        /// <param name="phase">Phase of the competition: Qualification or FinalRound (optional)</param>
        /// <param name="regions">The region(s) of the competitions. (optional)</param>
        /// <param name="countryCodes">The isoCodes of countries. (optional)</param>
        /// <param name="ages">The age range(s) of the competitions. (optional)</param>
        /// <param name="sexes">The sex value(s) of the competitions. (optional)</param>
        /// <param name="competitionTypes">The type of competitions (optional)</param>
        /// <param name="sportsTypes">The sport type of the competitions. (optional)</param>
        /// <param name="offset">Offset of the return objects, in combination with limit, number of competitions to be returned (optional)</param>
        /// <param name="limit">Limit of the return objects, in combination with offset, number of competitions to be returned (optional)</param>
        /// <returns></returns>
        public static IEnumerable<Competition> GetCompetitions(
            IEnumerable<object> competitionIds = null,
            MatchInfoCompetitionPhase? phase = null,
            IEnumerable<object> regions = null,
            IEnumerable<object> countryCodes = null, IEnumerable<object> ages = null,
            IEnumerable<object> sexes = null, IEnumerable<object> competitionTypes = null,
            IEnumerable<object> sportsTypes = null, string offset = "", string limit = "")
        {
            // This is the synchronous counterpart. It blocks the calling thread until Get returns.
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/competitions?")
                .AppendItem(CompetitionIdsHeader, competitionIds);
            // Only a phase that has a value is sent. A null phase leaves the filter off.
            if (phase != null)
            {
                path.Append($"{Uri.EscapeDataString(PhaseHeader)}=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (regions != null)
            {
                // Each element becomes its own repeated "regions=value" pair instead of one
                // comma-joined value. An empty but non-null sequence adds nothing.
                foreach (var item in regions)
                {
                    path.Append($"{Uri.EscapeDataString(RegionsHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (countryCodes != null)
            {
                foreach (var item in countryCodes)
                {
                    // The name sent here is "countryCodes", taken from CountryCodesHeader.
                    path.Append($"{Uri.EscapeDataString(CountryCodesHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (ages != null)
            {
                foreach (var item in ages)
                {
                    path.Append($"{Uri.EscapeDataString(AgesHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (sexes != null)
            {
                foreach (var item in sexes)
                {
                    path.Append($"{Uri.EscapeDataString(SexesHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (competitionTypes != null)
            {
                foreach (var item in competitionTypes)
                {
                    path.Append($"{Uri.EscapeDataString(CompetitionTypesHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (sportsTypes != null)
            {
                foreach (var item in sportsTypes)
                {
                    path.Append($"{Uri.EscapeDataString(SportsTypesHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // Only the exact empty string skips this parameter. Whitespace is still sent, and a
            // null value passes this check.
            if (offset != string.Empty)
            {
                path.Append($"{Uri.EscapeDataString(OffsetHeader)}=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            }
            if (limit != string.Empty)
            {
                path.Append($"{Uri.EscapeDataString(LimitHeader)}=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&");
            }
            // Removes the trailing '&' after the last parameter. If nothing was appended, it
            // removes the '?' instead. For example, ".../competitions?limit=10&" becomes
            // ".../competitions?limit=10".
            path.Length--;

            IEnumerable<Competition> competitions = Get<IEnumerable<Competition>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return competitions ?? Enumerable.Empty<Competition>();
        }


        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionId">The ID of competition for which season are retrieved, e.g. CL</param>
        /// <returns></returns>
        public static async Task<IEnumerable<Season>> GetCompetitionSeasonsAsync(string competitionId)
        {
            // The path has no query string, so there is no trailing separator to trim, and the
            // result is returned without a null fallback.
            string path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/competitions/{{competitionId}}/seasons")
                .Replace("{competitionId}", Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture)))
                .ToString();

            return await GetAsync<IEnumerable<Season>>(path);
        }
        
        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionId">The ID of competition for which season are retrieved, e.g. CL</param>
        /// <returns></returns>
        public static IEnumerable<Season> GetCompetitionSeasons(string competitionId)
        {
            // Unlike the other list calls, this returns Get's result directly, so a null response
            // reaches the caller as null.
            string path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/competitions/{{competitionId}}/seasons")
                .Replace("{competitionId}", Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture)))
                .ToString();

            return Get<IEnumerable<Season>>(path);
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="limit">The max amount of entities to be returned.</param>
        /// <param name="offset">PAGING The amount of entities to be skipped (0-based).</param>
        /// <returns></returns>
        public static async Task<IEnumerable<City>> GetCitiesAsync(string limit, string offset)
        {
            // The async and sync city calls build identical URLs, so a change to one must be
            // mirrored in the other.
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/cities?")
                .Append($"{Uri.EscapeDataString(LimitHeader)}=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&")
                .Append($"{Uri.EscapeDataString(OffsetHeader)}=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            // Both limit and offset are always appended, so this always strips the '&' after
            // offset and leaves the '?' in place.
            path.Length--;
            
            IEnumerable<City> cities = await GetAsync<IEnumerable<City>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return cities ?? Enumerable.Empty<City>();
        }
        
        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="limit">The max amount of entities to be returned.</param>
        /// <param name="offset">PAGING The amount of entities to be skipped (0-based).</param>
        /// <returns></returns>
        public static IEnumerable<City> GetCities(string limit, string offset)
        {
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/cities?")
                .Append($"{Uri.EscapeDataString(LimitHeader)}=").Append(Uri.EscapeDataString(ConvertToString(limit, CultureInfo.InvariantCulture))).Append("&")
                .Append($"{Uri.EscapeDataString(OffsetHeader)}=").Append(Uri.EscapeDataString(ConvertToString(offset, CultureInfo.InvariantCulture))).Append("&");
            path.Length--;
            
            IEnumerable<City> cities = Get<IEnumerable<City>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return cities ?? Enumerable.Empty<City>();
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionId">The ID of competition for which phase is retrieved, e.g. CL</param>
        /// <param name="seasonYears"></param>
        /// <param name="phase">Phase of the competition: Qualification or FinalRound</param>
        /// <returns></returns>
        public static async Task<IEnumerable<CompetitionStructure>> GetCompetitionStructureAsync(string competitionId, IEnumerable<object> seasonYears, Phase? phase = null)
        {
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/competition-structure?")
                .Append($"{Uri.EscapeDataString(CompetitionIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            // Enumerated without a null check, so seasonYears must not be null. Each year becomes
            // a repeated "seasonYears=value" pair, for example
            // "seasonYears=2015&seasonYears=2016".
            foreach (var t in seasonYears)
            {
                path.Append($"{Uri.EscapeDataString(SeasonYearsHeader)}=").Append(Uri.EscapeDataString(ConvertToString(t, CultureInfo.InvariantCulture))).Append("&");
            }

            if (phase != null)
            {
                path.Append($"{Uri.EscapeDataString(PhaseHeader)}=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            // competitionId is always appended, so at least one '&' is present and this never cuts
            // into the '?'.
            path.Length--;

            IEnumerable<CompetitionStructure> competitions = await GetAsync<IEnumerable<CompetitionStructure>>(path.ToString());

            // An empty sequence stands in for a null result, so callers can enumerate without
            // checking.
            return competitions ?? Enumerable.Empty<CompetitionStructure>();
        }
        
        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionId">The ID of competition for which phase is retrieved, e.g. CL</param>
        /// <param name="seasonYears"></param>
        /// <param name="phase">Phase of the competition: Qualification or FinalRound</param>
        /// <returns></returns>
        public static IEnumerable<CompetitionStructure> GetCompetitionStructure(string competitionId, IEnumerable<object> seasonYears, Phase? phase = null)
        {
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/competition-structure?")
                .Append($"{Uri.EscapeDataString(CompetitionIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&");
            // Enumerated without a null check, so seasonYears must not be null. Each year becomes
            // a repeated "seasonYears=value" pair.
            foreach (var t in seasonYears)
            {
                path.Append($"{Uri.EscapeDataString(SeasonYearsHeader)}=").Append(Uri.EscapeDataString(ConvertToString(t, CultureInfo.InvariantCulture))).Append("&");
            }

            if (phase != null)
            {
                path.Append($"{Uri.EscapeDataString(PhaseHeader)}=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            // competitionId is always appended, so at least one '&' is present and this never cuts
            // into the '?'.
            path.Length--;

            IEnumerable<CompetitionStructure> competitions = Get<IEnumerable<CompetitionStructure>>(path.ToString());

            // An empty sequence stands in for a null result, so callers can enumerate without
            // checking.
            return competitions ?? Enumerable.Empty<CompetitionStructure>();
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="isoCode"> ISO 3166-1 alpha-3 three-letter country code. (optional)</param>
        /// <param name="status">Status, active or inactive (optional)</param>
        /// <returns></returns>
        public static async Task<IEnumerable<Country>> GetCountriesAsync(IEnumerable<object> isoCode = null, IEnumerable<object> status = null)
        {
            // The builder always ends in '?' or '&' before trimming, so exactly one character is
            // removed.
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/countries?");

            // Loop through each item of the parameter and append it at the end of the request string
            if (isoCode != null)
            {
                // Each ISO code becomes a repeated "isoCode=value" pair, and duplicates are sent
                // as given.
                foreach (var item in isoCode)
                {
                    path
                        .Append($"{Uri.EscapeDataString(IsoCodeHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (status != null)
            {
                foreach (var item in status)
                {
                    path
                        .Append($"{Uri.EscapeDataString(StatusHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // With no isoCode and no status values, this removes the '?', leaving the bare
            // countries endpoint.
            path.Length--;

            IEnumerable<Country> countries = await GetAsync<IEnumerable<Country>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return countries ?? Enumerable.Empty<Country>();
        }
        
        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="isoCode"> ISO 3166-1 alpha-3 three-letter country code. (optional)</param>
        /// <param name="status">Status, active or inactive (optional)</param>
        /// <returns></returns>
        public static IEnumerable<Country> GetCountries(IEnumerable<object> isoCode = null, IEnumerable<object> status = null)
        {
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/countries?");

            // Loop through each item of the parameter and append it at the end of the request string
            if (isoCode != null)
            {
                // Each ISO code becomes a repeated "isoCode=value" pair, and duplicates are sent
                // as given.
                foreach (var item in isoCode)
                {
                    path
                        .Append($"{Uri.EscapeDataString(IsoCodeHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (status != null)
            {
                foreach (var item in status)
                {
                    path
                        .Append($"{Uri.EscapeDataString(StatusHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // With no isoCode and no status values, this removes the '?', leaving the bare
            // countries endpoint.
            path.Length--;

            IEnumerable<Country> countries = Get<IEnumerable<Country>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return countries ?? Enumerable.Empty<Country>();
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionId">The ID of competition for which players are retrieved, e.g. CL</param>
        /// <param name="seasonYear">Seasonyears, e.g. 2015-2016</param>
        /// <param name="phase">Phase of the competition: Qualification or FinalRound (optional)</param>
        /// <param name="playerCountryCode">ISO 3166-1 alpha-3 three-letter country code (optional)</param>
        /// <param name="playerPosition">Position of the player (A = attacker, D = defender, G = goalkeeper, M = midfielder) (optional)</param>
        /// <param name="playerDetailedPosition">Detailed position of the player (FW = forward, GK = goalkeeper) (optional)</param>
        /// <param name="teamId">The internal Opta ID of the team (optional)</param>
        /// <param name="playerId">The internal Opta ID of the player (optional)</param>
        /// <param name="teamCountryCode">ISO 3166-1 alpha-3 three-letter country code (optional)</param>
        /// <param name="optionalFields">The optionalFields value will include fields in the result set that are not included by default. Today the only included optionalField is the &#39;injuries&#39; field. (optional)</param>
        /// <returns></returns>
        public static async Task<IEnumerable<TeamPlayer>> GetTeamPlayersAsync(string competitionId, string seasonYear, Phase? phase = null, IEnumerable<object> playerCountryCode = null, IEnumerable<object> playerPosition = null, IEnumerable<object> playerDetailedPosition = null, IEnumerable<object> teamId = null, IEnumerable<object> playerId = null, IEnumerable<object> teamCountryCode = null, IEnumerable<object> optionalFields = null)
        {
            // The async and sync versions build identical URLs, so keep their parameter order in
            // step.
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/team-players?")
                .Append($"{Uri.EscapeDataString(CompetitionIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&")
                .Append($"{Uri.EscapeDataString(SeasonYearHeader)}=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            // The optional filters follow in a fixed order. Each is sent only when non-null, and
            // collections are sent as repeated name=value pairs.
            if (phase != null)
            {
                path.Append($"{Uri.EscapeDataString(PhaseHeader)}=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (playerCountryCode != null)
            {
                foreach (var item in playerCountryCode)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerCountryCodeHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (playerPosition != null)
            {
                foreach (var item in playerPosition)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerPositionHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (playerDetailedPosition != null)
            {
                foreach (var item in playerDetailedPosition)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerDetailedPositionHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (teamId != null)
            {
                foreach (var item in teamId)
                {
                    path.Append($"{Uri.EscapeDataString(TeamIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (playerId != null)
            {
                foreach (var item in playerId)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (teamCountryCode != null)
            {
                foreach (var item in teamCountryCode)
                {
                    path.Append($"{Uri.EscapeDataString(TeamCountryCodeHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (optionalFields != null)
            {
                // Every element is sent as its own "optionalFields" pair, so asking for several
                // extra fields repeats the name.
                foreach (var item in optionalFields)
                {
                    path.Append($"{Uri.EscapeDataString(OptionalFieldsHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // competitionId and seasonYear are always appended, so this only ever strips a
            // trailing '&'.
            path.Length--;

            IEnumerable<TeamPlayer> teamPlayers = await GetAsync<IEnumerable<TeamPlayer>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return teamPlayers ?? Enumerable.Empty<TeamPlayer>();
        }

        /// <summary>
        /// Use this method if you want to get json from service manually.
        /// Adds to uri required params.
        /// </summary>
        /// <param name="competitionId">The ID of competition for which players are retrieved, e.g. CL</param>
        /// <param name="seasonYear">Seasonyears, e.g. 2015-2016</param>
        /// <param name="phase">Phase of the competition: Qualification or FinalRound (optional)</param>
        /// <param name="playerCountryCode">ISO 3166-1 alpha-3 three-letter country code (optional)</param>
        /// <param name="playerPosition">Position of the player (A = attacker, D = defender, G = goalkeeper, M = midfielder) (optional)</param>
        /// <param name="playerDetailedPosition">Detailed position of the player (FW = forward, GK = goalkeeper) (optional)</param>
        /// <param name="teamId">The internal Opta ID of the team (optional)</param>
        /// <param name="playerId">The internal Opta ID of the player (optional)</param>
        /// <param name="teamCountryCode">ISO 3166-1 alpha-3 three-letter country code (optional)</param>
        /// <param name="optionalFields">The optionalFields value will include fields in the result set that are not included by default. Today the only included optionalField is the &#39;injuries&#39; field. (optional)</param>
        /// <returns></returns>
        public static IEnumerable<TeamPlayer> GetTeamPlayers(string competitionId, string seasonYear, Phase? phase = null, IEnumerable<object> playerCountryCode = null, IEnumerable<object> playerPosition = null, IEnumerable<object> playerDetailedPosition = null, IEnumerable<object> teamId = null, IEnumerable<object> playerId = null, IEnumerable<object> teamCountryCode = null, IEnumerable<object> optionalFields = null)
        {
            StringBuilder path = new StringBuilder()
                .Append((BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty))
                .Append($"/{CompetitionVersion}/team-players?")
                .Append($"{Uri.EscapeDataString(CompetitionIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(competitionId, CultureInfo.InvariantCulture))).Append("&")
                .Append($"{Uri.EscapeDataString(SeasonYearHeader)}=").Append(Uri.EscapeDataString(ConvertToString(seasonYear, CultureInfo.InvariantCulture))).Append("&");
            // The optional filters follow in a fixed order. Each is sent only when non-null, and
            // collections are sent as repeated name=value pairs.
            if (phase != null)
            {
                path.Append($"{Uri.EscapeDataString(PhaseHeader)}=").Append(Uri.EscapeDataString(ConvertToString(phase, CultureInfo.InvariantCulture))).Append("&");
            }
            if (playerCountryCode != null)
            {
                foreach (var item in playerCountryCode)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerCountryCodeHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (playerPosition != null)
            {
                foreach (var item in playerPosition)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerPositionHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (playerDetailedPosition != null)
            {
                foreach (var item in playerDetailedPosition)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerDetailedPositionHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (teamId != null)
            {
                foreach (var item in teamId)
                {
                    path.Append($"{Uri.EscapeDataString(TeamIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (playerId != null)
            {
                foreach (var item in playerId)
                {
                    path.Append($"{Uri.EscapeDataString(PlayerIdHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (teamCountryCode != null)
            {
                foreach (var item in teamCountryCode)
                {
                    path.Append($"{Uri.EscapeDataString(TeamCountryCodeHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            if (optionalFields != null)
            {
                // Every element is sent as its own "optionalFields" pair, so asking for several
                // extra fields repeats the name.
                foreach (var item in optionalFields)
                {
                    path.Append($"{Uri.EscapeDataString(OptionalFieldsHeader)}=").Append(Uri.EscapeDataString(ConvertToString(item, CultureInfo.InvariantCulture))).Append("&");
                }
            }
            // competitionId and seasonYear are always appended, so this only ever strips a
            // trailing '&'.
            path.Length--;

            IEnumerable<TeamPlayer> teamPlayers = Get<IEnumerable<TeamPlayer>>(path.ToString());

            // Just in case that result is null, to avoid unexpected exceptions
            return teamPlayers ?? Enumerable.Empty<TeamPlayer>();
        }

    }
}
