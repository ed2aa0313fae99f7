/*
 * Builds and sends the four WCDMA scanning continuous wave elements (channel count, UARFCNs, RSSIs
 * and bandwidths) from one scan's lists. It also remembers the most recent element of each kind
 * that it sent. A subclass calls Create with one scan's data. When the UARFCN list is null or
 * empty, Create passes control to CreateOutOfContext. CreateOutOfContext replaces each remembered
 * element that is still in context with an empty one, built from only the time and the provider
 * identity. The channel count taken from the UARFCN list decides whether the optional RSSI and
 * bandwidth lists are sent.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.WcdmaScanning;

namespace NORRIRA.InformationElement
{
    /// <summary> The composer for <see cref="NORRIRA.InformationElement.WcdmaScanningContinuousWave"/>. </summary>
    [ComposesInformationElement(InformationElementIdentity.WcdmaScanningContinuousWaveBandwidthDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScanningContinuousWaveNumberOfChannelsDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScanningContinuousWaveUarfcnDescriptor)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScanningContinuousWaveRssiDescriptor)]
    public abstract class WcdmaScanningContinuousWaveComposer : Composer
    {
        /// <summary>
        /// CreateOutOfContext reads these to decide what to replace. Subclasses can read them
        /// through the protected properties, but the private setters mean only this class changes
        /// them.
        /// </summary>
        private WcdmaScanningContinuousWaveBandwidth latestWcdmaScanningContinuousWaveBandwidth;
        private WcdmaScanningContinuousWaveNumberOfChannels latestWcdmaScanningContinuousWaveNumberOfChannels;
        private WcdmaScanningContinuousWaveRssi latestWcdmaScanningContinuousWaveRssi;
        private WcdmaScanningContinuousWaveUarfcn latestWcdmaScanningContinuousWaveUarfcn;

        /// <summary> Sends all Wcdma scanning continuous wave information elements in the current context. </summary>
        protected void Create(UtcTime utcTime, ICollection<Uarfcn> uarfcns, ICollection<ReceivedSignalStrength> rssis, ICollection<WcdmaScanningContinuousWaveBandwidthValue> bandwidths)
        {
            int numberOfChannels;
            // A null or empty list is not sent as a zero count. Instead, the earlier values are
            // withdrawn.
            if (uarfcns == null || !uarfcns.Any())
            {
                CreateOutOfContext(utcTime);
                return;
            }

            // Every optional list must have exactly this many entries to be sent.
            numberOfChannels = uarfcns.Count;

            // The count and the UARFCNs are sent on every call that has at least one UARFCN,
            // before the optional lists.
            LatestWcdmaScanningContinuousWaveNumberOfChannels = new WcdmaScanningContinuousWaveNumberOfChannels(utcTime, ProviderInstanceIdentity, numberOfChannels);
            Send(LatestWcdmaScanningContinuousWaveNumberOfChannels);

            LatestWcdmaScanningContinuousWaveUarfcn = new WcdmaScanningContinuousWaveUarfcn(utcTime, ProviderInstanceIdentity, uarfcns);
            Send(LatestWcdmaScanningContinuousWaveUarfcn);

            if (rssis != null)
            {
                // Example: with 3 UARFCNs and 3 RSSIs, the RSSI element is sent. With 2 RSSIs,
                // nothing is sent, and LatestWcdmaScanningContinuousWaveRssi keeps the element
                // from an earlier call.
                if (rssis.Count == numberOfChannels)
                {
                    LatestWcdmaScanningContinuousWaveRssi = new WcdmaScanningContinuousWaveRssi(utcTime, ProviderInstanceIdentity, rssis);
                    Send(LatestWcdmaScanningContinuousWaveRssi);
                }
            }

            // Uses the same length rule as the RSSIs, written as one condition. A null or
            // mismatched list leaves the previous bandwidth element in place.
            if (bandwidths != null && bandwidths.Count == numberOfChannels)
            {
                LatestWcdmaScanningContinuousWaveBandwidth = new WcdmaScanningContinuousWaveBandwidth(utcTime, ProviderInstanceIdentity, bandwidths);
                Send(LatestWcdmaScanningContinuousWaveBandwidth);
            }
        }

        /// <summary> Sends empty Wcdma scanning continuous wave information elements in place of those that are valid in the current context. </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null element, meaning one of that kind was never sent, gets no replacement. The
            // replacement carries no values, only the time and the provider identity.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScanningContinuousWaveBandwidth))
            {
                LatestWcdmaScanningContinuousWaveBandwidth = new WcdmaScanningContinuousWaveBandwidth(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScanningContinuousWaveBandwidth);
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScanningContinuousWaveRssi))
            {
                LatestWcdmaScanningContinuousWaveRssi = new WcdmaScanningContinuousWaveRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScanningContinuousWaveRssi);
            }

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScanningContinuousWaveUarfcn))
            {
                LatestWcdmaScanningContinuousWaveUarfcn = new WcdmaScanningContinuousWaveUarfcn(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScanningContinuousWaveUarfcn);
            }

            // This early return works like the guards above, and it puts the number of channels
            // last among the replacements.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScanningContinuousWaveNumberOfChannels))
            {
                return;
            }

            LatestWcdmaScanningContinuousWaveNumberOfChannels = new WcdmaScanningContinuousWaveNumberOfChannels(utcTime, ProviderInstanceIdentity);
            Send(LatestWcdmaScanningContinuousWaveNumberOfChannels);
        }

        /// <summary> The latest Wcdma scanning continuous wave bandwidth information element. </summary>
        protected WcdmaScanningContinuousWaveBandwidth LatestWcdmaScanningContinuousWaveBandwidth
        {
            get
            {
                return latestWcdmaScanningContinuousWaveBandwidth;
            }
            // The private setter keeps this element in step with what Send was last given.
            private set
            {
                latestWcdmaScanningContinuousWaveBandwidth = value;
            }
        }

        /// <summary> The latest Wcdma scanning continuous wave number of channels information element. </summary>
        protected WcdmaScanningContinuousWaveNumberOfChannels LatestWcdmaScanningContinuousWaveNumberOfChannels
        {
            get
            {
                return latestWcdmaScanningContinuousWaveNumberOfChannels;
            }
            private set
            {
                latestWcdmaScanningContinuousWaveNumberOfChannels = value;
            }
        }

        /// <summary> The latest Wcdma scanning continuous wave rssi information element. </summary>
        protected WcdmaScanningContinuousWaveRssi LatestWcdmaScanningContinuousWaveRssi
        {
            get
            {
                return latestWcdmaScanningContinuousWaveRssi;
            }
            private set
            {
                latestWcdmaScanningContinuousWaveRssi = value;
            }
        }

        /// <summary> The latest Wcdma scanning continuous wave uarfcn information element. </summary>
        protected WcdmaScanningContinuousWaveUarfcn LatestWcdmaScanningContinuousWaveUarfcn
        {
            get
            {
                return latestWcdmaScanningContinuousWaveUarfcn;
            }
            private set
            {
                latestWcdmaScanningContinuousWaveUarfcn = value;
            }
        }
    }
}
