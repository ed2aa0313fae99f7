/*
 * Maps layer 3 EPS MM service type codes onto EMM service type values and turns those into display
 * text. Two static dictionaries hold the mappings, filled before any method here runs: the first
 * by its field initializer, the second by the static constructor. Unmapped inputs fall back to
 * Invalid or to an empty string.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Refinement.Utility
{
    public static class ExtendsEmmServiceTypeValue
    {
        /// <summary>
        /// Only the three fallback codes below have entries; every other layer 3 value converts to
        /// Invalid.
        /// </summary>
        private static readonly Dictionary<L3EpsMmServiceTypeValue, EmmServiceTypeValue> EmmServiceTypeFromL3Type =
            new Dictionary<L3EpsMmServiceTypeValue, EmmServiceTypeValue>
            { 
                { L3EpsMmServiceTypeValue.MoFallbackOr1xCsFallback, EmmServiceTypeValue.MobileOriginatingCsFallbackOr1xCsFallback },
                { L3EpsMmServiceTypeValue.MtFallbackOr1xCsFallback, EmmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback },
                { L3EpsMmServiceTypeValue.MoFallbackEmergencyCallOr1xCsFallbackEmergencyCall, EmmServiceTypeValue.MobileOriginatingCsFallbackEmergencyCallOr1xCsFallbackEmergencyCall }
            };

        public static EmmServiceTypeValue ConvertFromL3Type(this L3EpsMmServiceTypeValue layer3Value)
        {
            EmmServiceTypeValue serviceType;
            // For example MtFallbackOr1xCsFallback gives
            // MobileTerminatingCsFallbackOr1xCsFallback, and StringValue on that yields "Mobile
            // Terminating Fallback or 1x CS Fallback".
            if (!EmmServiceTypeFromL3Type.TryGetValue(layer3Value, out serviceType))
                return EmmServiceTypeValue.Invalid;
            return serviceType;
        }

        private static readonly Dictionary<EmmServiceTypeValue, string> EmmServiceTypeValueStrings;

        public static string StringValue(this EmmServiceTypeValue value)
        {
            string returnVal;
            EmmServiceTypeValueStrings.TryGetValue(value, out returnVal);
            // Invalid has its own entry, so an unmapped layer 3 value passed through
            // ConvertFromL3Type then StringValue gives "Invalid", not an empty string.
            return returnVal ?? string.Empty;
        }

        static ExtendsEmmServiceTypeValue()
        {
            EmmServiceTypeValueStrings = new Dictionary<EmmServiceTypeValue, string>();
            EmmServiceTypeValueStrings.Add(EmmServiceTypeValue.Invalid, "Invalid");
            EmmServiceTypeValueStrings.Add(EmmServiceTypeValue.MobileOriginatingCsFallbackOr1xCsFallback, "Mobile Originating Fallback or 1x CS Fallback");
            EmmServiceTypeValueStrings.Add(EmmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback, "Mobile Terminating Fallback or 1x CS Fallback");
            EmmServiceTypeValueStrings.Add(EmmServiceTypeValue.MobileOriginatingCsFallbackEmergencyCallOr1xCsFallbackEmergencyCall, "Mobile Originating Fallback Emergency Call");
        }
    }
}
