/*
 * Unwraps optional fields of decoded PCTEL messages into plain values, each method standing alone
 * with no shared state. Integer fields become nullable int or float values, and sampled values
 * reach a caller's callback only when present and, in the overloads that take one, accepted by a
 * predicate. Raw Ec/Io integers are checked against a lower bound and converted to decibels.
 */
using System;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    public static class PctelAsn1DerCommon
    {
        public static int? GetValue(IeAsn1DerInteger asn1DerInteger)
        {
            // A missing field gives null rather than zero, so callers can tell absent from a real
            // zero.
            return asn1DerInteger == null ? (int?)null : asn1DerInteger.Value;
        }

        public static float? GetValueAsFloat(this IeAsn1DerInteger asn1DerInteger)
        {
            return asn1DerInteger == null ? (float?)null : asn1DerInteger.Value;
        }

        public static void ProcessValueIfExists(this IeSampledValue sampledValue, Action<int> action)
        {
            if (sampledValue != null)
            {
                if (sampledValue.OptionalValue != null)
                {
                    action(sampledValue.OptionalValue.Value);
                }
            }
        }

        public static void ProcessValueIfExists(this IeSampledValue sampledValue, Predicate<int> predicate, Action<int> action)
        {
            if (sampledValue != null && sampledValue.OptionalValue != null)
            {
                int value = sampledValue.OptionalValue.Value;
                // The action runs only when the value exists and the predicate returns true;
                // otherwise nothing happens.
                if (predicate(value))
                {
                    action(value);
                }
            }
        }

        public static void ProcessValueIfExists(this IeSampledValueX100 sampledValue, Predicate<int> predicate,
                                                Action<int> action)
        {
            if (sampledValue != null)
            {
                if (sampledValue.OptionalValue != null)
                {
                    int value = sampledValue.OptionalValue.Value;
                    if (predicate(value))
                    {
                        action(value);
                    }
                }
            }
        }

        public static bool IsValidEcIoValue(int value)
        {
            // The bound is exclusive: -40000 is rejected, -39999 accepted.
            return value > -40000;
        }

        public static Business.EcIo FromRawEcIoValue(int value)
        {
            // Raw values are hundredths of a dB: -1250 becomes -12.5 dB.
            return new Business.EcIo(value / 100.0, DataModel.Unit.DB);
        }

        public static bool TryGetScanId(this IeDataResponsInfo ie, out int scanId)
        {
            // With no scan id, the out value is 0 and the result false.
            if (ie.OptionalScanId == null)
            {
                scanId = 0;
                return false;
            }
            scanId = ie.OptionalScanId.Value.Value;
            return true;
        }
    }
}
