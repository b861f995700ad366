/*
 * Wraps a CoefficientTeaser under data, with meta left as an untyped object that Newtonsoft fills
 * with a JToken.
 */
using Newtonsoft.Json;
using System;


namespace Rensalio.Sports.Zenlelix
{

    public class MetaResponseOfCoefficientTeaser
    {

        [JsonProperty("data")]
        public CoefficientTeaser Data { get; set; }
        [JsonProperty("meta")]
        public Object Meta { get; set; }

    }
}
