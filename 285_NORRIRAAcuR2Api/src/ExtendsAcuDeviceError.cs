/*
 * Maps each AcuError value to a pair of its code name and its display text, built once in the
 * static constructor from the project's resources. Name and ShortDescription read that table as
 * extension methods and return an empty string for any value that has no entry or holds a null.
 * The table has nine entries, and NoError and OthersError carry empty display text.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.AcuR2Api
{
    /// <summary>
    /// Extends the AcuError enum with its name and display text
    /// </summary>
    public static class ExtendsAcuDeviceError
    {
        /// <summary>
        /// Dictionary for storing the DisplayText representations of enumeration values.
        /// </summary>
        private static Dictionary<AcuError, Tuple<string, string>> acuDeviceErrorStrings;

        #region Public Methods

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="value">The enumeration value.</param>
        /// <returns></returns>
        public static string Name(this AcuError value)
        {
            Tuple<string, string> displayText;
            // Values missing from the table, such as an integer cast to AcuError, return an empty
            // string rather than throwing.
            if (!acuDeviceErrorStrings.TryGetValue(value, out displayText) || displayText.Item1 == null)
                return string.Empty;
            return displayText.Item1;
        }

        /// <summary>
        /// Gets the Display Text Value.
        /// </summary>
        /// <param name="value">Enmeration value.</param>
        /// <returns>Display Text Value.</returns>
        public static string ShortDescription(this AcuError value)
        {
            Tuple<string, string> displayText;
            // Item2 holds the display text, which AcuException.Message places before the message
            // for every code except OthersError.
            if (!acuDeviceErrorStrings.TryGetValue(value, out displayText) || displayText.Item2 == null)
                return string.Empty;
            return displayText.Item2;
        }

        #endregion
        //// Create the static constructor for the ExtendsAcuDeviceError class
        static ExtendsAcuDeviceError()
        {
            // The table is filled in a local and assigned to the static field only at the end. Add
            // throws on a duplicate key, which would fail the type initializer and make every
            // later call throw TypeInitializationException.
            Dictionary<AcuError, Tuple<string, string>> tempacuDeviceErrorStrings = new Dictionary<AcuError, Tuple<string, string>>();

            tempacuDeviceErrorStrings.Add(AcuError.NoError, Tuple.Create<string, string>("NoError", string.Empty));
            tempacuDeviceErrorStrings.Add(AcuError.AcuDeviceNotFoundOrNotAssociatedToUe, Tuple.Create<string, string>("AcuDeviceNotFoundOrNotAssociatedToUe", NORRIRA.AcuR2Api.Properties.Resources.StringErrorAcuDeviceNotFoundOrNotAssociatedToUe));
            tempacuDeviceErrorStrings.Add(AcuError.EmptyUeUsbIdentity, Tuple.Create<string, string>("EmptyUeUsbIdentity", NORRIRA.AcuR2Api.Properties.Resources.StringErrorEmptyUeUsbIdentity));
            tempacuDeviceErrorStrings.Add(AcuError.DeviceNotResponding, Tuple.Create<string, string>("DeviceNotResponding", NORRIRA.AcuR2Api.Properties.Resources.StringDeviceNotResponding));
            tempacuDeviceErrorStrings.Add(AcuError.InitDeviceFailure, Tuple.Create<string, string>("InitDeviceFailure", NORRIRA.AcuR2Api.Properties.Resources.StringErrorInitDeviceFailure));
            tempacuDeviceErrorStrings.Add(AcuError.UnableToLoadConfiguration, Tuple.Create<string, string>("UnableToLoadConfiguration", NORRIRA.AcuR2Api.Properties.Resources.StringErrorUnableToLoadConfiguration));
            tempacuDeviceErrorStrings.Add(AcuError.UnableToOpenAcuDevice, Tuple.Create<string, string>("UnableToOpenAcuDevice", NORRIRA.AcuR2Api.Properties.Resources.StringErrorUnableToOpenAcuDevice));
            tempacuDeviceErrorStrings.Add(AcuError.ErrorWhileOpenAcuDevice, Tuple.Create<string, string>("ErrorWhileOpenAcuDevice", NORRIRA.AcuR2Api.Properties.Resources.StringErrorErrorWhileOpenAcuDevice));
            // The stored name is "OtherErrors", not the enum member's spelling, so Name returns
            // that text.
            tempacuDeviceErrorStrings.Add(AcuError.OthersError, Tuple.Create<string, string>("OtherErrors", string.Empty));
            
            acuDeviceErrorStrings = tempacuDeviceErrorStrings;
        }
    }
}
