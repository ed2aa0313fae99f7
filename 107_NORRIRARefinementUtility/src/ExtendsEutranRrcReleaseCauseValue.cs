/*
 * Maps each EutranRrcConnectionReleaseCauseValue to a display string through the StringValue
 * extension method. The static constructor fills the table once, and afterwards it is only read.
 * An enum value with no entry yields an empty string.
 */
namespace NORRIRA.Refinement.Utility
{
    using System.Collections.Generic;
    using System;


    public static class ExtendsEutranRrcReleaseCauseValue
    {
        private readonly static Dictionary<EutranRrcConnectionReleaseCauseValue, string> EutranRrcReleaseCauseValueStrings;

        public static string StringValue(this EutranRrcConnectionReleaseCauseValue value)
        {
            string tempValue;

            EutranRrcReleaseCauseValueStrings.TryGetValue(value, out tempValue);

            // TryGetValue leaves tempValue null when the value has no entry, so the ?? turns a
            // miss into string.Empty instead of null.
            return tempValue ?? string.Empty;
        }

        /// <summary>
        /// Fills a local dictionary and assigns it to the readonly field at the end. Add throws on
        /// a duplicate key, so each enum value may appear only once.
        /// </summary>
        static ExtendsEutranRrcReleaseCauseValue()
        {
            Dictionary<EutranRrcConnectionReleaseCauseValue, string> tempValue = new Dictionary<EutranRrcConnectionReleaseCauseValue, string>();
            tempValue.Add(EutranRrcConnectionReleaseCauseValue.Invalid, "Unknown Cell Reselect Type");
            tempValue.Add(EutranRrcConnectionReleaseCauseValue.Other, "Other");
            tempValue.Add(EutranRrcConnectionReleaseCauseValue.CsFallbackHighPriority, "CSFB (R8)");
            tempValue.Add(EutranRrcConnectionReleaseCauseValue.Spare1, "spare");
            tempValue.Add(EutranRrcConnectionReleaseCauseValue.LoadBalancingTauRequired, "Load Balancing TAU (R8)");
            EutranRrcReleaseCauseValueStrings = tempValue;
        }
    }
}
