/*
 * Maps each listed searcher state to a short display name through a fixed static dictionary, and
 * exposes the lookup as an extension method that returns an empty string for states missing from
 * the table.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Business
{
    public static class ExtendsCdmaSearcherStateValue
    {
        /// <summary>
        /// The table is filled when the type initializes and is only read afterwards.
        /// </summary>
        private static Dictionary<CdmaSearcherStateValue, String>
            cdmaSearcherStateValueStrings = new Dictionary<CdmaSearcherStateValue, String>()
            {
                {CdmaSearcherStateValue.SearcherRawInit, "RawInit"},
                {CdmaSearcherStateValue.SearcherCdmaInit, "CdmaInit"},
                {CdmaSearcherStateValue.SearcherAcquisition, "Acquisition"},
                {CdmaSearcherStateValue.SearcherSync, "Sync"},
                {CdmaSearcherStateValue.SearcherSlew, "Slew"},
                {CdmaSearcherStateValue.SearcherPaging, "Paging"},
                {CdmaSearcherStateValue.SearcherSleep, "Sleep"},
                {CdmaSearcherStateValue.SearcherTraffic, "Traffic"},
                {CdmaSearcherStateValue.SearcherUnslew, "Unslew"},
                {CdmaSearcherStateValue.SearcherPcg, "Pcg"},
                {CdmaSearcherStateValue.SearcherDeepSleep, "DeepSleep"},
            };

        public static string StringValue(this CdmaSearcherStateValue value)
        {
            string val;
            // TryGetValue leaves val null when the key is absent, and the null-coalescing return
            // turns that into String.Empty.
            cdmaSearcherStateValueStrings.TryGetValue(value, out val);
            return val ?? String.Empty;
        }
    }
}
