/*
 * Turns each EventIDInterFreq value into display text through the StringValue extension method,
 * which looks it up in a private dictionary that the static constructor fills once. The runtime
 * runs that constructor before the first StringValue call, so callers need no setup. Six members
 * are mapped to UtilityResource strings, which are read once at initialization, and a value
 * without an entry yields an empty string.
 */
namespace NORRIRA.Refinement.Utility.Event.Misc
{
    /// <summary>
    /// Extends Event ID InterFreq
    /// </summary>
    public static class ExtendsEventIDInterFreq
    {
        /// <summary>
        /// EventID InterFreq Strings
        /// </summary>
        private static System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.EventIDInterFreq, string> EventIDInterFreqStrings;
        /// <summary>
        /// string Value
        /// </summary>
        /// <param name="value">Value of type NORRIRA.Decoder.Messages.L3.EventIDInterFreq</param>
        /// <returns>returns string value</returns>
        public static string StringValue(this NORRIRA.Decoder.Messages.L3.EventIDInterFreq value)
        {
            string s;
            EventIDInterFreqStrings.TryGetValue(value, out s);
            // A missing key leaves s null, and so would a mapped resource string that is null;
            // both come back as an empty string, never null.
            return s ?? string.Empty;
        }

        static ExtendsEventIDInterFreq()
        {
            System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.EventIDInterFreq, string>
                eventIDInterFreqStrings = new System.Collections.Generic.Dictionary<NORRIRA.Decoder.Messages.L3.EventIDInterFreq, string>();
            // Add throws on a repeated key, which would abort type initialization and make every
            // later StringValue call throw TypeInitializationException.
            eventIDInterFreqStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterFreq.MeasurementEventNone, UtilityResource.rflowLabel5956);
            eventIDInterFreqStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterFreq.Event2c, UtilityResource.NWLabelConstant20581);
            eventIDInterFreqStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterFreq.Event2d, UtilityResource.neighborReportLabel4666);
            eventIDInterFreqStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterFreq.Event2e, UtilityResource.image0Label53316);
            eventIDInterFreqStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterFreq.Event2f, UtilityResource.descriptionLabel70463);
            eventIDInterFreqStrings.Add(NORRIRA.Decoder.Messages.L3.EventIDInterFreq.Event2fInbsc, UtilityResource.label43Label47124);
            EventIDInterFreqStrings = eventIDInterFreqStrings;
        }
    }
}
