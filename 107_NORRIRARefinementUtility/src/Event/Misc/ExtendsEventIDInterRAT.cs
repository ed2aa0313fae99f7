/*
 * Maps each EventIDInterRAT value to display text: StringValue reads a private dictionary that the
 * static constructor builds before first use. Four members, including MeasurementEventInvalidMMS,
 * have UtilityResource strings, and anything else returns an empty string.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Extends Event ID InterRAT
    /// </summary>
    public static class ExtendsEventIDInterRAT
    {
        /// <summary>
        /// EventID InterRAT Strings
        /// </summary>
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.EventIDInterRAT, string> EventIDInterRATStrings;
        /// <summary>
        /// string value
        /// </summary>
        /// <param name="value">Value of type NORRIRA.Decoder.Messages.L3.EventIDInterRAT</param>
        /// <returns>returns string value</returns>
        public static string StringValue(this NORRIRA.Decoder.Messages.L3.EventIDInterRAT value)
        {
            string s;
            // TryGetValue does not throw on an unknown value; it sets s to null, so an enum value
            // outside the four mapped ones returns string.Empty.
            EventIDInterRATStrings.TryGetValue(value, out s);
            return s ?? string.Empty;
        }

        static ExtendsEventIDInterRAT()
        {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.EventIDInterRAT, string> eventIDInterRATStrings = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.EventIDInterRAT, string>();
            eventIDInterRATStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterRAT.MeasurementEventNone, UtilityResource.transitionsLabel21779);
            eventIDInterRATStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterRAT.Event3a, UtilityResource.siteWithoutAntennaModelNoLabel13List);
            eventIDInterRATStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterRAT.Event3b, UtilityResource.maximumValue55446Label5936);
            eventIDInterRATStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterRAT.MeasurementEventInvalidMMS, UtilityResource.neighborReportLabel6355);
            // The field receives the map only once all four Add calls succeed; a new mapping goes
            // in as another Add above this line, and a key already present would make Add throw.
            EventIDInterRATStrings = eventIDInterRATStrings;
        }
    }
}
