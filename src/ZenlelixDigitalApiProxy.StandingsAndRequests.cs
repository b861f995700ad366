/*
 * Builds query-string URLs for standings and round-rule endpoints under BaseAddress, fetches them
 * over HTTP and deserializes the JSON bodies with one shared serializer. Synchronous calls go
 * through CreateWebRequest and HttpWebRequest, while asynchronous calls use the shared _client.
 * Every query value passes through ConvertToString, so enums, booleans, byte arrays and
 * collections are written in a fixed, culture-invariant form. The public fetchers turn a null
 * result into an empty sequence, so callers never need a null check.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Rensalio.Sports.Zenlelix;

namespace Rensalio.Sports {
    public static partial class ZenlelixDigitalApiProxy {

        /// <summary>
        /// Each non-null argument adds a name=value&amp; pair, and collection arguments repeat the
        /// key once per element. For example, groupIds {1, 2} appends the GroupIdsHeader name with
        /// 1 and again with 2.
        /// </summary>
        public static IEnumerable<Standings> GetStandings(string competitionId = null, string seasonYear = null, string roundId = null, IEnumerable<object> groupIds = null, IEnumerable<object> teamIds = null, Phase? phase = null) {

            StringBuilder sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty)
                .Append("/standings/v1/standings?");
            if (competitionId != null) sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(competitionId.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (seasonYear != null) sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(seasonYear.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (roundId != null) sb.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(roundId.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (groupIds != null) foreach (object e in groupIds) { sb.Append(Uri.EscapeDataString(GroupIdsHeader) + "=").Append(Uri.EscapeDataString(e.ConvertToString(CultureInfo.InvariantCulture))).Append("&"); }
            if (teamIds != null) foreach (object e in teamIds) { sb.Append(Uri.EscapeDataString(TeamIdsHeader) + "=").Append(Uri.EscapeDataString(e.ConvertToString(CultureInfo.InvariantCulture))).Append("&"); }
            if (phase != null) sb.Append(Uri.EscapeDataString(PhaseHeader) + "=").Append(Uri.EscapeDataString(phase.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            // Drops the last character. That is the trailing '&' when any filter was added, or the
            // '?' when none was, so an unfiltered call ends at the bare path.
            sb.Length--;


            IEnumerable<Standings> standings = Get<IEnumerable<Standings>>(sb.ToString());
            // Get throws a WebException on an error status, because HttpWebRequest.GetResponse
            // does. A null here therefore comes from a JSON null or an empty body.
            return standings ?? Enumerable.Empty<Standings>();
        }

        /// <summary>
        /// Unlike GetStandings, roundId here is a sequence, so each round id repeats the
        /// RoundIdHeader key. GetAsync returns null on any unsuccessful status except 429, and that
        /// null becomes an empty result.
        /// </summary>
        public static async Task<IEnumerable<StandingsRoundRules>> GetRoundRulesAsync(string competitionId = null, string seasonYear = null, IEnumerable<object> roundId = null) {
            StringBuilder sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty)
                .Append("/standings/v1/round-rules?");
            if (competitionId != null) sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(competitionId.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (seasonYear != null) sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(seasonYear.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (roundId != null) foreach (object e in roundId) { sb.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(e.ConvertToString(CultureInfo.InvariantCulture))).Append("&"); }
            sb.Length--;


            IEnumerable<StandingsRoundRules> standings = await GetAsync<IEnumerable<StandingsRoundRules>>(sb.ToString());
            return standings ?? Enumerable.Empty<StandingsRoundRules>();
        }
        /// <summary>
        /// Builds the same URL as GetRoundRulesAsync, but error statuses surface as a WebException
        /// from Get rather than as an empty result.
        /// </summary>
        public static IEnumerable<StandingsRoundRules> GetRoundRules(string competitionId = null, string seasonYear = null, IEnumerable<object> roundId = null) {
            StringBuilder sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty)
                .Append("/standings/v1/round-rules?");
            if (competitionId != null) sb.Append(Uri.EscapeDataString(CompetitionIdHeader) + "=").Append(Uri.EscapeDataString(competitionId.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (seasonYear != null) sb.Append(Uri.EscapeDataString(SeasonYearHeader) + "=").Append(Uri.EscapeDataString(seasonYear.ConvertToString(CultureInfo.InvariantCulture))).Append("&");
            if (roundId != null) foreach (object e in roundId) { sb.Append(Uri.EscapeDataString(RoundIdHeader) + "=").Append(Uri.EscapeDataString(e.ConvertToString(CultureInfo.InvariantCulture))).Append("&"); }
            sb.Length--;


            IEnumerable<StandingsRoundRules> standings = Get<IEnumerable<StandingsRoundRules>>(sb.ToString());
            return standings ?? Enumerable.Empty<StandingsRoundRules>();
        }

        /// <summary>
        /// Issues a plain GET to the countries path and reports only the status code, discarding
        /// the body.
        /// </summary>
        public static async Task<HttpStatusCode> PingAsync() {
            StringBuilder sb = new StringBuilder();
            sb.Append(BaseAddress.AbsoluteUri?.TrimEnd('/') ?? string.Empty)
                .Append("/comp/v2/countries");
            try {
                using (HttpResponseMessage response = await _client.GetAsync(sb.ToString())) {
                    return response.StatusCode;
                }
            }
            catch (Exception ) {
                // Any thrown exception, such as a DNS or connection failure, is reported as
                // BadRequest, the same value as a real 400 response.
                return HttpStatusCode.BadRequest;
            }
        }

        /// <summary>
        /// Ignore makes JSON nulls skip their target member during deserialization, so property
        /// initializers in the model types keep their values.
        /// </summary>
        private static readonly JsonSerializer _serializer = new JsonSerializer {
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Reads the response as a stream straight into the serializer without buffering the whole
        /// body. The nested usings dispose the reader, stream and response in reverse order of
        /// creation.
        /// </summary>
        private static T Get<T>(string uri) {
            Trace.WriteLine(uri);
            using (HttpWebResponse httpResponse = (HttpWebResponse)CreateWebRequest(uri, HttpMethod.Get).GetResponse()) {
                using (Stream responseStream = httpResponse.GetResponseStream()) {
                    using (StreamReader streamReader = new StreamReader(responseStream)) {
                        using (JsonTextReader reader = new JsonTextReader(streamReader)) {
                            return _serializer.Deserialize<T>(reader);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// On a 2xx status the body is deserialized, on 429 the call pauses and repeats, and on any
        /// other status it returns default(T), which is null for the collection types used above.
        /// </summary>
        private static async Task<T> GetAsync<T>(string uri, CancellationToken cancellationToken = default) {
            Trace.WriteLine(uri);
            using (HttpResponseMessage httpResponse = await _client.GetAsync(uri, cancellationToken)) {
                if (httpResponse.IsSuccessStatusCode) {
                    using (HttpContent content = httpResponse.Content) {
                        using (Stream responseStream = await content.ReadAsStreamAsync()) {
                            using (StreamReader streamReader = new StreamReader(responseStream)) {
                                using (JsonTextReader reader = new JsonTextReader(streamReader)) {
                                    return _serializer.Deserialize<T>(reader);
                                }
                            }
                        }
                    }
                }
                else if (httpResponse.StatusCode == (HttpStatusCode)429) {
                    Trace.WriteLine("Too many requests. sleeping now. shhhh 😴");
                    Thread.Sleep(100);
                    // Each further 429 leads to another 100 ms pause and another call with the
                    // same URI and token. This continues until some other status arrives.
                    return await GetAsync<T>(uri, cancellationToken);
                }
                return default(T);
            }
        }
        /// <summary>
        /// Returns the raw body bytes on success and null on any non-2xx status. It goes through
        /// _client, so it does not add the subscription-key header that CreateWebRequest sets.
        /// </summary>
        internal static async Task<byte[]> GetImageAsByteArrayAsync(string uri) {
            using (HttpResponseMessage httpResponse = await _client.GetAsync(uri)) {
                if (httpResponse.IsSuccessStatusCode) {
                    using (HttpContent content = httpResponse.Content) {
                        return await content.ReadAsByteArrayAsync();
                    }
                }
                return default(byte[]);
            }
        }

        /// <summary>
        /// Copies the whole response into memory before returning it. An error status throws a
        /// WebException from GetResponse instead of returning null.
        /// </summary>
        internal static byte[] GetImageAsByteArray(string uri) {
            using (HttpWebResponse httpResponse = (HttpWebResponse)CreateWebRequest(uri, HttpMethod.Get).GetResponse()) {
                using (Stream responseStream = httpResponse.GetResponseStream()) {
                    using (MemoryStream memoryStream = new MemoryStream()) {
                        responseStream.CopyTo(memoryStream);
                        return memoryStream.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Sets Accept, MediaType and ContentType to the same MediaType value and attaches _pass
        /// under SubscriptionKeyHeader. Every synchronous request in this class is created here.
        /// </summary>
        private static WebRequest CreateWebRequest(string uri, HttpMethod method, IDictionary<string, string> headers = null) {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(uri);
            httpWebRequest.Accept = MediaType;
            httpWebRequest.MediaType = MediaType;
            httpWebRequest.ContentType = MediaType;
            httpWebRequest.Method = method.Method;
            httpWebRequest.PreAuthenticate = true;
            httpWebRequest.Headers.Add(SubscriptionKeyHeader, _pass);


            return httpWebRequest;
        }

        /// <summary>
        /// Check order matters: byte[] is tested before the general array case, so byte arrays
        /// become Base64 instead of a comma list. Booleans become "true" or "false" rather than
        /// "True" or "False".
        /// </summary>
        private static string ConvertToString(this object value, IFormatProvider cultureInfo = null) {
            if (cultureInfo == null)
                cultureInfo = CultureInfo.InvariantCulture;
            if (value is Enum) { // first see if it is an enum
                string enumName = Enum.GetName(value.GetType(), value);
                if (!string.IsNullOrWhiteSpace(enumName)) {
                    FieldInfo enumFieldInfo = value.GetType().GetTypeInfo().GetDeclaredField(enumName);
                    if (enumFieldInfo == null)
                        return Convert.ToString(value, cultureInfo);
                    EnumMemberAttribute enumMemberAttribute = enumFieldInfo.GetCustomAttribute(typeof(EnumMemberAttribute)) as EnumMemberAttribute;
                    if (enumMemberAttribute != null) {
                        // An enum member with an EnumMemberAttribute is written as the attribute's
                        // Value, falling back to the member name. An enum without the attribute
                        // drops to Convert.ToString below, which yields the member name.
                        return enumMemberAttribute.Value ?? enumName;
                    }
                }
            }
            else if (value is bool) { // check for boolean
                return ((bool)value).ToString().ToLowerInvariant();
            }
            else if (value is byte[]) { // special cae for byte arrays
                return Convert.ToBase64String((byte[])value);
            }
            else if (value != null && value.GetType().IsArray) { // special case for array to join all elements
                // Arrays are flattened element by element. For example, new[] { 3, 4 } becomes
                // "3,4".
                return ((Array)value).OfType<object>().ConvertCollection(cultureInfo);
            }
            else if (value is IList) { // see if this is list
                return ((IList)value).ConvertCollection(cultureInfo);
            }

            return Convert.ToString(value, cultureInfo);
        }
        /// <summary>
        /// OfType&lt;object&gt;() skips null elements, and each remaining element goes back through
        /// ConvertToString. A nested list therefore joins into the same comma-separated string.
        /// </summary>
        private static string ConvertCollection(this IEnumerable value, IFormatProvider cultureInfo = null, string separator = ",") {
            return string.Join(separator, value.OfType<object>().Select(o => o.ConvertToString(cultureInfo)));
        }
    }
}
