/*
 * Adds StringValue extension methods that turn CallDirection and CallDomainValue into short labels
 * through static lookup dictionaries. Each lookup uses TryGetValue and turns a missing key into an
 * empty string, so an enum value outside the tables, such as an integer cast to the enum, yields
 * an empty string rather than an exception. The CallDirection table is filled in a static
 * constructor, and the CallDomainValue table by a readonly field initializer.
 */
namespace NORRIRA.Business
{
    using System;
    using System.Collections.Generic;


    using DataModel;
    using Business;

    public static class ExtendsCallDirection
    {
        #region Private Field(s)
        /// <summary>
        /// Assigned only in the static constructor, which runs before the first StringValue call.
        /// </summary>
        private static Dictionary<CallDirection, string> CallDirectionStrings;

        #endregion

        #region Public Method(s)

        /// <summary>
        /// Gets the call direction string value.
        /// </summary>
        /// <param name="value">The call direction.</param>
        /// <returns>The string value of the call direction.</returns>
        public static string StringValue(this CallDirection value)
        {
            string result;
            CallDirectionStrings.TryGetValue(value, out result);

            if (result == null)
            {
                result = String.Empty;
            }

            return result;
        }
        #endregion

        #region Constructor(s)

        /// <summary>
        /// Builds the table in a local and assigns it at the end; Add would throw on a duplicate
        /// key, so each direction can appear only once.
        /// </summary>
        static ExtendsCallDirection()
        {
            var dictionary = new Dictionary<CallDirection, string>();

            dictionary.Add(CallDirection.MobileOriginated, "MO");
            dictionary.Add(CallDirection.MobileTerminated, "MT");
            dictionary.Add(CallDirection.Unknown, "Unknown");

            CallDirectionStrings = dictionary;
        }
        #endregion


}
 
    public static class ExtendsCallDomainValue
    {
        #region Private Field(s)

        /// <summary>
        /// Because None maps to an empty string, StringValue gives the same result for None as for
        /// an unmapped value.
        /// </summary>
        private static readonly Dictionary<CallDomainValue, string> CallDomainValues =
            new Dictionary<CallDomainValue, string>
                {
                    { CallDomainValue.CircuitSwitched, "CS" },
                    { CallDomainValue.PacketSwitched, "PS" },
                    { CallDomainValue.None, string.Empty }
                };

        #endregion

        #region Public Method(s)

        /// <summary>
        /// Gets the call domain value string value.
        /// </summary>
        /// <param name="value">The call domain value.</param>
        /// <returns>The string value of the call domain value.</returns>
        public static string StringValue(this CallDomainValue value)
        {
            string result;
            CallDomainValues.TryGetValue(value, out result);

            if (result == null)
            {
                result = String.Empty;
            }

            return result;
        }

        #endregion
    }
}
