/*
 * Gives each HandoverEventTypeValue a display string through StringValue, which reads a private
 * dictionary that the static constructor builds once before first use. All seven mapped members,
 * Unknown through HandoverFromUtran, take their text from RefinementResource, and a value with no
 * entry returns an empty string rather than null.
 */
namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Extends Handover Event Type Value
    /// </summary>
    public static class ExtendsHandoverEventTypeValue
    {
        /// <summary>
        ///  Handover Event Type String
        /// </summary>
        private static System.Collections.Generic.Dictionary<HandoverEventTypeValue, string> handoverEventTypeStrings;

        /// <summary>
        /// string value of the enum type
        /// </summary>
        /// <param name="value">value of type HandoverEventTypeValue</param>
        /// <returns>string value of HandoverEventTypeValue</returns>
        public static string StringValue(this HandoverEventTypeValue value)
        {
            string handoverEventTypeValueString;
            // The field read here is handoverEventTypeStrings, while the constructor's local is
            // handoverEventTypeValueStrings, a near-identical name not to be confused with it when
            // editing.
            handoverEventTypeStrings.TryGetValue(value, out handoverEventTypeValueString);
            // A missing key leaves the out variable null, which becomes string.Empty here; so does
            // a mapped resource string that is null.
            return handoverEventTypeValueString ?? string.Empty;
        }

        /// <summary>
        /// Initialize all values for the enumeration
        /// </summary>
        static ExtendsHandoverEventTypeValue()
        {
            System.Collections.Generic.Dictionary<HandoverEventTypeValue, string> handoverEventTypeValueStrings =
                new System.Collections.Generic.Dictionary<HandoverEventTypeValue, string>();
            // Each Add throws on a repeated key, which would stop the type from initializing and
            // make later StringValue calls throw TypeInitializationException.
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.Unknown, RefinementResource.layer3Tab1);
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.Soft, RefinementResource.rLC74716XLLabel);
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.Softer, RefinementResource.cELLReThRESHoLd3312Label);
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.Hard, RefinementResource.ignoreMeasurementReportsWithoutValidDataChecked2Label29581);
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.Gsm, RefinementResource.layer3Tab2);
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.HandoverToUtran, RefinementResource.rLC74717XLLabel);
            handoverEventTypeValueStrings.Add(HandoverEventTypeValue.HandoverFromUtran, RefinementResource.fEW2x2NBandChainLengthLabel29686);
            handoverEventTypeStrings = handoverEventTypeValueStrings;
        }
    }
}
