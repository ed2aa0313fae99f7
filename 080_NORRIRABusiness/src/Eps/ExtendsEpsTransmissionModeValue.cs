/*
 * Turns each transmission mode value into a short label such as "TM4" through an extension method.
 * The lookup table is filled once by the static constructor, which runs before the first call to
 * StringValue, and is only read after that.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;

namespace NORRIRA.Business.Eps
{
    public static class ExtendsEpsTransmissionModeValue
    {
        /// <summary>
        /// Being readonly, this can be assigned only in the static constructor below.
        /// </summary>
        private static readonly Dictionary<EpsTransmissionModeValue, string> LookupTable;

        /// <summary>
        /// Converts an EpsTransmissionModeValue to its String equivalent.
        /// </summary>
        /// <param name="value">The UE's transmission mode.</param>
        /// <returns>A string that represents the UE's transmission mode.</returns>
        public static string StringValue(this EpsTransmissionModeValue value)
        {
            string stringValue;

            // When the value has no entry, for example an integer cast to the enum that is not
            // among the listed modes, TryGetValue leaves stringValue null.
            LookupTable.TryGetValue(value, out stringValue);

            // Unmapped values therefore give an empty string, never null.
            return stringValue ?? string.Empty;
        }

        static ExtendsEpsTransmissionModeValue()
        {
            // Holds nine entries, from TransmissionMode1 as "TM1" through TransmissionMode9 as
            // "TM9"; a mode added to the enum but not listed here reads as empty.
            Dictionary<EpsTransmissionModeValue, string> dictionaryEpsTransmissionModeValue = new Dictionary<EpsTransmissionModeValue, string>()
            {
                { EpsTransmissionModeValue.TransmissionMode1, "TM1" },
                { EpsTransmissionModeValue.TransmissionMode2, "TM2" },
                { EpsTransmissionModeValue.TransmissionMode3, "TM3" },
                { EpsTransmissionModeValue.TransmissionMode4, "TM4" },
                { EpsTransmissionModeValue.TransmissionMode5, "TM5" },
                { EpsTransmissionModeValue.TransmissionMode6, "TM6" },
                { EpsTransmissionModeValue.TransmissionMode7, "TM7" },
                { EpsTransmissionModeValue.TransmissionMode8, "TM8" },
                { EpsTransmissionModeValue.TransmissionMode9, "TM9" },
            };

            LookupTable = dictionaryEpsTransmissionModeValue;
        }
    }
}
