/*
 * Builds and sends scanned GSM spectrum elements for the sweep-average count, downlink frequencies
 * and downlink RSSI, keeping the latest element of each kind in a property. Derived classes call a
 * value method to create and send an element carrying data, or an out-of-context method to send an
 * element without a value. The out-of-context methods send only when the check on the stored
 * element passes.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using DataModel;
    using Refinement.Composer;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// Contains functionality to compose GSM scanned spectrum Information Elements.
    /// </summary>
    [ComposesInformationElement(GsmScannedSpectrumNumberOfSweepsToAverageDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedSpectrumFrequencyDescriptor.Identity)]
    [ComposesInformationElement(GsmScannedSpectrumRssiDescriptor.Identity)]
    public abstract class GsmScannedSpectrumComposer : Composer
    {
        protected void CreateGsmScannedSpectrumAnalysisNumberOfSweepsToAverageOutOfContext(UtcTime utcTime)
        {
            // Before anything has been sent the stored property is still null, which is what this
            // check is given on a new composer.
            if (InformationElement.IsNotNullAndInContext(LatestGsmScannedSpectrumNumberOfSweepsToAverage))
            {
                // The stored element is replaced before sending, so later checks see this
                // valueless element rather than the last one with data.
                LatestGsmScannedSpectrumNumberOfSweepsToAverage = new GsmScannedSpectrumNumberOfSweepsToAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedSpectrumNumberOfSweepsToAverage);
            }
        }

        /// <summary>
        /// There is no change check here: every call creates and sends a new element, even when the
        /// value equals the previous one.
        /// </summary>
        protected void CreateGsmScannedSpectrumAnalysisNumberOfSweepsToAverage(UtcTime utcTime, byte value)
        {
            LatestGsmScannedSpectrumNumberOfSweepsToAverage = new GsmScannedSpectrumNumberOfSweepsToAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmScannedSpectrumNumberOfSweepsToAverage);
        }

        /// <summary>
        /// Every call sends a new element, and the given list is handed straight to the constructor
        /// with no copy made in this method.
        /// </summary>
        protected void CreateGsmScannedSpectrumAnalysisDownlinkFrequencyWithoutClone(UtcTime utcTime, IReadOnlyList<Frequency> value)
        {
            LatestGsmScannedSpectrumFrequency = new GsmScannedSpectrumFrequency(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmScannedSpectrumFrequency);
        }

        protected void CreateGsmScannedSpectrumAnalysisDownlinkFrequencyOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestGsmScannedSpectrumFrequency))
            {
                LatestGsmScannedSpectrumFrequency = new GsmScannedSpectrumFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedSpectrumFrequency);
            }
        }

        /// <summary>
        /// Each call sends a new element unconditionally, and this method passes the list through
        /// unchanged.
        /// </summary>
        protected void CreateGsmScannedSpectrumAnalysisDownlinkRssiWithoutClone(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
        {
            LatestGsmScannedSpectrumRssi = new GsmScannedSpectrumRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmScannedSpectrumRssi);
        }

        protected void CreateGsmScannedSpectrumAnalysisDownlinkRssiOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(LatestGsmScannedSpectrumRssi))
            {
                LatestGsmScannedSpectrumRssi = new GsmScannedSpectrumRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmScannedSpectrumRssi);
            }
        }

        /// <summary>
        /// The getters are protected so derived classes can read the last sent element, while only
        /// this class's methods can replace it.
        /// </summary>
        protected GsmScannedSpectrumNumberOfSweepsToAverage LatestGsmScannedSpectrumNumberOfSweepsToAverage { get; private set; }

        protected GsmScannedSpectrumFrequency LatestGsmScannedSpectrumFrequency { get; private set; }

        protected GsmScannedSpectrumRssi LatestGsmScannedSpectrumRssi { get; private set; }
    }
}
