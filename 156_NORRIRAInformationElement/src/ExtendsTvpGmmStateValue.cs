/*
 * Maps each TvpGmmStateValue to a display name through an extension method. The static constructor
 * fills the lookup once, before first use. Values not added here, such as Null or
 * RegisteredInitiated, give an empty string.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;

    public static class ExtendsTvpGmmStateValue
    {
        private static Dictionary<TvpGmmStateValue, string> TvpGmmStateValueStrings;

        public static string StringValue(this TvpGmmStateValue value)
        {
            string stringValue;

            // TryGetValue leaves stringValue null for an unmapped key, so the check below returns
            // String.Empty instead.
            TvpGmmStateValueStrings.TryGetValue(value, out stringValue);

            if (stringValue != null)
            {
                return stringValue;
            }

            return String.Empty;
        }

        static ExtendsTvpGmmStateValue()
        {
            // The lookup is built in a local and assigned only once it is complete. Add throws on
            // a duplicate key.
            Dictionary<TvpGmmStateValue, string> temp = new Dictionary<TvpGmmStateValue, string>();

            temp.Add(TvpGmmStateValue.Deregistered, "Deregistered");
            temp.Add(TvpGmmStateValue.NoNormalCell, "NoNormalCell");
            temp.Add(TvpGmmStateValue.RegistrationInitiated, "RegistrationInitiated");
            temp.Add(TvpGmmStateValue.Registered, "Registered");
            temp.Add(TvpGmmStateValue.RoutingAreaUpdateInitiated, "RoutingAreaUpdateInitiated");
            temp.Add(TvpGmmStateValue.DeregistrationInitiated, "DeregistrationInitiated");

            TvpGmmStateValueStrings = temp;
        }
    }
}
