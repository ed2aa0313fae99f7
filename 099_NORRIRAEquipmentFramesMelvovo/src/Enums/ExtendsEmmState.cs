/*
 * Turns EmmState values into readable text through the StringValue extension method. A static
 * constructor fills a dictionary once, and lookups return "" for unlisted values.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Equipment.Frames.Melvovo.Enums
{
    [System.CLSCompliant(false)]
    public static class ExtendsEmmState
    {
        static Dictionary<EmmState, String> emmStateStrings;

        static ExtendsEmmState()
        {
            Dictionary<EmmState, String> dictionary = new Dictionary<EmmState, String>();
            dictionary.Add(EmmState.EmmDeregistered, "Deregistered");
            dictionary.Add(EmmState.EmmDeregisteredInitiated, "Deregistered Initiated");
            // EmmNull maps to the text "Null", not to a null reference, so StringValue returns
            // "Null" for it.
            dictionary.Add(EmmState.EmmNull, "Null");
            dictionary.Add(EmmState.EmmRegistered, "Registered");
            dictionary.Add(EmmState.EmmRegisteredInitiated, "Registered Initiated");
            dictionary.Add(EmmState.EmmServiceRequestInitiated, "Service RequestiInitiated");
            dictionary.Add(EmmState.EmmTrackingAreaUpdatingInitiated, "Tracking Area Updating Initiated");
            emmStateStrings = dictionary;
        }

        public static String StringValue(this EmmState value)
        {
            String result;
            // Looks up by enum value. EmmRegistered yields "Registered", while an unlisted value
            // leaves result null until the next line replaces it with "".
            emmStateStrings.TryGetValue(value, out result);
            return result == null ? "" : result;
        }
    }
}
