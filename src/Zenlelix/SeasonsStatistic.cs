/*
 * Wraps a list of statistics that defaults to an empty array when the statistics key is missing.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Rensalio.Sports.Zenlelix
{
    public class SeasonsStatistic : BaseZenlelixObject
    {

        [JsonProperty("statistics")]
        public IEnumerable<Statistic> Statistics { get; set; } = Array.Empty<Statistic>();

    }

}
