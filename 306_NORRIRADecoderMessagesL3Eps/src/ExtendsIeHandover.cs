/*
 * Resolves the target radio technology of a handover element from its encoded RAT type, using a
 * fixed table of four codes.
 */
using System;
using global::NORRIRA.Decoder.Messages.L3;
using global::NORRIRA.IdentityRepository;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    public static class ExtendsIeHandover
    {
        /// <summary>
        /// Codes 0 to 3 map to Lte, Wcdma, Gsm and Tdscdma; any other byte has no entry.
        /// </summary>
        static readonly Dictionary<byte, RadioTechnology> HandoverRatValueToRadioTechnologyTable = new Dictionary
            <byte, RadioTechnology>
        {
            {0, RadioTechnology.Lte},
            {1, RadioTechnology.Wcdma},
            {2, RadioTechnology.Gsm},
            {3, RadioTechnology.Tdscdma}
        };

        /// <summary>
        /// The base targetRAT_Type takes precedence, and the extension is consulted only when it is
        /// absent. A null ie, or neither field being present, yields null.
        /// </summary>
        public static RadioTechnology? GetTargetTechnology(this IeHandover ie)
        {
            if (ie != null)
            {
                var targetRatType = ie.OptionaltargetRAT_Type;
                if (targetRatType != null)
                    return MapTargetRatTypeToTechnology((byte) targetRatType);
                // Needed due to TargetRatTypeExtension condition on targetRATType.
                if (ie.OptionaltargetRAT_TypeExtension != null)
                    return MapTargetRatTypeExtensionToTechnology(ie.OptionaltargetRAT_TypeExtension.value);
            }
            return null;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "value",
            Justification = "This will be in use if/when enum extends over the '...' mark.")]
        static RadioTechnology? MapTargetRatTypeExtensionToTechnology(UInt16 value)
        {
            return null;
        }

        /// <summary>
        /// Table lookup that returns null for unknown codes instead of throwing; for example, 2
        /// gives Gsm and 9 gives null.
        /// </summary>
        static RadioTechnology? MapTargetRatTypeToTechnology(byte value)
        {
            RadioTechnology radioTechnology;
            if (HandoverRatValueToRadioTechnologyTable.TryGetValue(value, out radioTechnology))
            {
                return radioTechnology;
            }
            return null;
        }
    }
}
