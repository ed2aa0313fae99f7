using System;
using System.Collections;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Utility
{
    /// <summary>
    /// This static class holds conversion functions and other utilities for PCTEL's ASN.1 DER
    /// RssiScanning messages.
    /// </summary>
    public static class PctelAsn1DerRssiScanCommon
    {
        /// <summary>
        /// Convenience method to step through the RssiScanResult body structure. It returns null
        /// if any part of the path is missing (this should not happen).
        /// Most of the method callers are always need to check the IeRssiScanResult object value
        /// at the end of this path, so this is more convenient... at the cost of a small
        /// performance penalty. For more critical avenues, use the TryGetRssiResultBody() method.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static IeRssiScanResult GetRssiResultBodyOrNull(
            PctelIcdRssiScanResultMessage msg)
        {
            // msg and msg.Data are read without a null check, so only a missing OptionalBody or
            // OptionalData gives null. A null message throws.
            if ((null != msg.Data.OptionalBody) &&
                (null != msg.Data.OptionalBody.OptionalData))
            {
                // OptionalRssi may itself be null, so null covers both a broken path and a message
                // with no RSSI body.
                return msg.Data.OptionalBody.OptionalData.OptionalRssi;
            }

            return null;
        }

        /// <summary>
        /// Much like GetRssiResultBodyOrNull, but uses the idiom for TryParse to return the
        /// body value as an out parameter.
        /// Most implementors will want to use this method to retrieve the body.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="rssiScanResult"></param>
        /// <returns></returns>
        public static bool TryGetRssiResultBody(
            this PctelIcdRssiScanResultMessage msg,
            out IeRssiScanResult rssiScanResult)
        {
            rssiScanResult = GetRssiResultBodyOrNull(msg);
            // On false the out value is null. True means the whole path is present, RSSI body
            // included.
            return (null != rssiScanResult);
        }

        /// <summary>
        /// Like List.Clear/Dictionary.Clear, except it returns true when at least
        /// one item was cleared, and false if no items were cleared because the structure
        /// was already empty.
        /// </summary>
        /// <param name="dictionary"></param>
        /// <returns></returns>
        public static bool RemoveAll(IDictionary dictionary)
        {
            // Count must be read before Clear, because it is always zero afterwards.
            bool changed = 0 < dictionary.Count;
            dictionary.Clear();
            return changed;
        }

        /// <summary>
        /// Similar to the Dictionary RemoveAll function, except for IList instances.
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool RemoveAll(IList list)
        {
            bool changed = 0 < list.Count;
            list.Clear();
            return changed;
        }

        /// <summary>
        /// Does the scan result contain enough information to determine the pctel tech code associated with
        /// the scan.
        /// </summary>
        /// <param name="scanResult"></param>
        /// <param name="firstChannelStyleCode"></param>
        /// <returns></returns>
        internal static bool TryGetFirstChannelStyleCode(
            IeRssiScanResult scanResult, out byte firstChannelStyleCode)
        {
            // Only the first data block is consulted. The Count test keeps index 0 from throwing
            // on an empty list.
            if ((0 < scanResult.RssiScanDataBlocks.Count) &&
                (null !=
                 scanResult.RssiScanDataBlocks[0].RssiScanDataBlock.OptionalChannel))
            {
                if (
                    null !=
                    scanResult.RssiScanDataBlocks[0].RssiScanDataBlock.
                               OptionalChannel.OptionalStyle)
                {
                    firstChannelStyleCode =
                        (byte)
                            scanResult.RssiScanDataBlocks[0].RssiScanDataBlock.
                                       OptionalChannel.OptionalStyle.Value
                                      .Value;
                    return true;
                }
            }

            // Zero only fills the required out value. Style 0 is also a real key in the bandwidth
            // table, so callers must go by the return value.
            firstChannelStyleCode = (byte)0;
            return false;
        }
    }
}
