using System;
using System.Linq;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Refinement.PCTEL.Scanning
{
    /// <summary>
    /// This static class holds conversion functions and other utilities for PCTEL's ASN.1 DER
    /// LTE messages.
    /// </summary>
    public static class PctelAsn1DerLteCommon
    {
        /// <summary>
        /// Method to extract the EutraCarrierARFCN/EARFCN, or the invalid EARFCN value.
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static NORRIRA.Business.Earfcn GetScannedEarfcn(this IeEnhancedTopNSignalScanResult ie)
        {
            // This is returned unchanged when any step is missing, so callers compare against
            // Earfcn.InvalidValue, never null.
            NORRIRA.Business.Earfcn earfcn = NORRIRA.Business.Earfcn.InvalidValue;
            if (null != ie.OptionalChannelOrFrequency)
            {
                // A non-LTE protocol also gives the invalid value, even when a channel number is
                // present.
                if ((null != ie.OptionalChannelOrFrequency.OptionalChannel) &&
                    (null != ie.OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol) &&
                    ((PctelProtocolCodes)ie.OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol.Value.Value)
                    .IsLte())
                {
                    IeChannelListSequence channelList =
                        ie.OptionalChannelOrFrequency.OptionalChannel.OptionalChannels;
                    // Exactly one channel is required. An empty list or several channels give the
                    // invalid value, as no single EARFCN can be chosen.
                    if ((null != channelList) && (1 == channelList.Channels.Count))
                    {
                        IeChannel channel = channelList.Channels[0].Channel;
                        // A channel without a number also leaves the invalid value.
                        if (null != channel.OptionalNumber)
                        {
                            earfcn = new NORRIRA.Business.Earfcn(channel.OptionalNumber.Value);
                        }
                    }
                }
            }
            return earfcn;
        }

        /// <summary>
        /// Convenience method to step through the EnhancedTopNSignalScanResult body structure.
        /// It returns null if any part of the path is missing.
        /// </summary>
        /// <param name="msg"></param>
        /// <returns></returns>
        public static IeEnhancedTopNSignalScanResult GetLteTopNBodyOrNull(
            PctelIcdEnhancedTopNSignalScanResultMessage msg)
        {
            // msg and msg.Data are dereferenced without a check, so a null message throws.
            if ((null != msg.Data.OptionalBody) &&
                (null != msg.Data.OptionalBody.OptionalData))
            {
                if (
                    (null != msg.Data.OptionalBody.OptionalData.OptionalETopNSignal) &&
                    (null !=
                     msg.Data.OptionalBody.OptionalData.OptionalETopNSignal
                        .OptionalChannelOrFrequency) &&
                    (null !=
                     msg.Data.OptionalBody.OptionalData.OptionalETopNSignal
                        .OptionalChannelOrFrequency.OptionalChannel) &&
                    (null !=
                     msg.Data.OptionalBody.OptionalData.OptionalETopNSignal
                        .OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol))
                {
                    // A body whose protocol is not LTE returns null, the same as a missing path.
                    if (((PctelProtocolCodes)msg.Data.OptionalBody.OptionalData.OptionalETopNSignal
                        .OptionalChannelOrFrequency.OptionalChannel.OptionalProtocol.Value.Value)
                        .IsLte())
                    {
                        // this is an LTE ETopN
                        return msg.Data.OptionalBody.OptionalData.OptionalETopNSignal;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// A lot more convenient way to get this value out of the message.
        /// Returns false when the message holds no LTE ETopN body.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public static bool TryGetLteTopNSignalScanResult(
            this PctelIcdEnhancedTopNSignalScanResultMessage msg,
            out IeEnhancedTopNSignalScanResult result)
        {
            result = GetLteTopNBodyOrNull(msg);
            // False both for a missing path and for a non-LTE protocol, and result is null in
            // either case.
            return (null != result);
        }
    }
}
