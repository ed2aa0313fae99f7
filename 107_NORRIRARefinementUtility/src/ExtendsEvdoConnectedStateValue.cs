using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Provides the way in which EvdoConnectedStateValue parameter of EvdoProtocolConfigurationAttribute can be 
    /// accessed for string conversion
    /// </summary>
    public static class ExtendsEvdoConnectedStateValue
    {
        /// <summary>
        /// Backing store for EvdoConnectedStateValueStrings.
        /// </summary>
        private static Dictionary<EvdoConnectedStateValue, string> EvdoConnectedStateValueStrings;

        /// <summary>
        /// Initializes static members of the ExtendsEvdoConnectedStateValue class.
        /// </summary>
        static ExtendsEvdoConnectedStateValue()
        {
            // Define the connected state strings.
            Dictionary<EvdoConnectedStateValue, string> evdoConnectedStateValueStrings = new Dictionary<EvdoConnectedStateValue, string>();

            evdoConnectedStateValueStrings.Add(EvdoConnectedStateValue.Inactive, "Inactive");
            evdoConnectedStateValueStrings.Add(EvdoConnectedStateValue.Open, "Open");
            evdoConnectedStateValueStrings.Add(EvdoConnectedStateValue.Closing, "Closing");

            EvdoConnectedStateValueStrings = evdoConnectedStateValueStrings;
        }

        /// <summary>
        /// Provides a way to extend EvdoConnectedStateValue parameter value with which will generate a string
        /// representation of the value based on the defined dictionary.
        /// </summary>
        /// <param name="value">The EvdoConnectedStateValue parameter value.</param>
        /// <returns>Returns a string.</returns>
        public static string StringValue(this EvdoConnectedStateValue value)
        {
            string description;
            ExtendsEvdoConnectedStateValue.EvdoConnectedStateValueStrings.TryGetValue(value, out description);

            if (description != null)
            {
                return description;
            }
            return string.Empty;            
        }
    }
}
