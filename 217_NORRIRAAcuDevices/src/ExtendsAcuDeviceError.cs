/*
 * Adds Name and ShortDescription extension methods to AcuDeviceError, and both read one static
 * table that pairs each listed error with a display name and a short description. The static
 * constructor fills the table before either method first runs, and only that constructor writes to
 * the private field. Both methods return an empty string instead of throwing when a value has no
 * entry or its text is null.
 */
using System;
using System.Collections.Generic;
using NORRIRA.AcuDevices.Properties;

namespace NORRIRA.AcuDevices
{
    /// <summary>
    /// Represents the error codes returned by AUDIO RL6 device provider.
    /// </summary>
    public static class ExtendsAcuDeviceError
    {
        /// <summary>
        /// Item1 holds the name and Item2 the short description; NoError and OthersError have empty
        /// descriptions, while the other entries take theirs from resource strings.
        /// </summary>
        private static Dictionary<AcuDeviceError, Tuple<string, string>> acuDeviceErrorStrings;
        /// <summary>
        /// Gets the name of current error value.
        /// </summary>
        public static string Name(this AcuDeviceError value)
        {
            Tuple<string, string> property;
            // For example, an AcuDeviceError value cast from a number that is not in the table
            // gives an empty name.
            if (!acuDeviceErrorStrings.TryGetValue(value, out property) || property.Item1 == null)
            {
                return string.Empty;
            }

            return property.Item1;
        }

        public static string ShortDescription(this AcuDeviceError value)
        {
            Tuple<string, string> property;
            if (!acuDeviceErrorStrings.TryGetValue(value, out property) || property.Item2 == null)
            {
                return string.Empty;
            }

            return property.Item2;
        }

        static ExtendsAcuDeviceError()
        {
            acuDeviceErrorStrings = new Dictionary<AcuDeviceError, Tuple<string, string>> {
            { AcuDeviceError.NoError, Tuple.Create("No error", string.Empty) },
            { AcuDeviceError.OthersError, Tuple.Create("Others error", string.Empty) },
            { AcuDeviceError.InitDeviceFailure, Tuple.Create("Init AUDIO RL6 device failure", Resources.StringErrorInitDeviceFailure) },
            { AcuDeviceError.UnableToOpenAcuDevice, Tuple.Create("Unable to open AUDIO RL6 device", Resources.StringErrorUnableToOpenAcuDevice) },
            { AcuDeviceError.UnableToLoadConfiguration, Tuple.Create("Unable to load configuration", Resources.StringErrorUnableToLoadConfiguration) },
            { AcuDeviceError.ErrorWhileOpenAcuDevice, Tuple.Create("Error while open AUDIO RL6 device", Resources.StringErrorErrorWhileOpenAcuDevice) },
            { AcuDeviceError.AcuDeviceNotFoundOrNotAssociatedToUe, Tuple.Create("AUDIO RL6 device not found or not associated to UE", Resources.StringErrorAcuDeviceNotFoundOrNotAssociatedToUe) },
            { AcuDeviceError.EmptyUeUsbIdentity, Tuple.Create("Empty serial number", Resources.StringErrorEmptyUeUsbIdentity) },
            };
        }
    }
}
