/*
 * Publishes three related spectrum-scan elements: the frequency list, the RSSI list and the number
 * of sweeps to average. It keeps the last element sent of each for subclasses to read. For each
 * element there is a method that always sends a new element with a value, and a method that sends
 * an empty out-of-context element only when the previous one is present and in context, so
 * repeated out-of-context calls send once. The three elements are handled separately; nothing here
 * keeps them in step with one another.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSpectrumFrequency)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSpectrumRssi)]
    [ComposesInformationElement(InformationElementIdentity.WcdmaScannedSpectrumNumberOfSweepsToAverage)]
    public abstract class WcdmaScannedSpectrumComposer : Composer
    {
        //////////////////////////////////////////////////////////////////////////
        // WcdmaScannedSpectrumNumberOfSweepsToAverage
        //////////////////////////////////////////////////////////////////////////

        protected WcdmaScannedSpectrumNumberOfSweepsToAverage LatestWcdmaScannedSpectrumNumberOfSweepsToAverage { get; private set; }

        /// <summary>
        /// Out-of-context variant. Before the first valued send the property is null, so this call
        /// sends nothing.
        /// </summary>
        protected void CreateWcdmaScannedSpectrumAnalysisNumberOfSweepsToAverage(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedSpectrumNumberOfSweepsToAverage))
            {
                LatestWcdmaScannedSpectrumNumberOfSweepsToAverage = new WcdmaScannedSpectrumNumberOfSweepsToAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedSpectrumNumberOfSweepsToAverage);
            }
        }

        /// <summary>
        /// Sends every time, even when the value equals the one sent before.
        /// </summary>
        protected void CreateWcdmaScannedSpectrumAnalysisNumberOfSweepsToAverage(UtcTime utcTime, byte value)
        {
            LatestWcdmaScannedSpectrumNumberOfSweepsToAverage = new WcdmaScannedSpectrumNumberOfSweepsToAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaScannedSpectrumNumberOfSweepsToAverage);
        }

        //////////////////////////////////////////////////////////////////////////
        // WcdmaScannedSpectrumFrequency
        //////////////////////////////////////////////////////////////////////////

        protected WcdmaScannedSpectrumFrequency LatestWcdmaScannedSpectrumFrequency { get; private set; }

        /// <summary>
        /// The caller's list goes straight to the element constructor without being copied here.
        /// </summary>
        protected void CreateWcdmaScannedSpectrumAnalysisFrequencyWithoutClone(UtcTime utcTime, IReadOnlyList<Frequency> value)
        {
            LatestWcdmaScannedSpectrumFrequency = new WcdmaScannedSpectrumFrequency(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaScannedSpectrumFrequency);
        }

        /// <summary>
        /// Sends an empty frequency element only when the last frequency element is present and in
        /// context.
        /// </summary>
        protected void CreateWcdmaScannedSpectrumAnalysisFrequency(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedSpectrumFrequency))
            {
                LatestWcdmaScannedSpectrumFrequency = new WcdmaScannedSpectrumFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedSpectrumFrequency);
            }
        }


        //////////////////////////////////////////////////////////////////////////
        // WcdmaScannedSpectrumRssi
        //////////////////////////////////////////////////////////////////////////

        protected WcdmaScannedSpectrumRssi LatestWcdmaScannedSpectrumRssi { get; private set; }

        /// <summary>
        /// The caller's list goes straight to the element constructor without being copied here.
        /// </summary>
        protected void CreateWcdmaScannedSpectrumAnalysisRssiWithoutClone(UtcTime utcTime, IReadOnlyList<ReceivedSignalStrength> value)
        {
            LatestWcdmaScannedSpectrumRssi = new WcdmaScannedSpectrumRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaScannedSpectrumRssi);
        }

        /// <summary>
        /// Sends an empty RSSI element only when the last RSSI element is present and in context.
        /// </summary>
        protected void CreateWcdmaScannedSpectrumAnalysisRssi(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaScannedSpectrumRssi))
            {
                LatestWcdmaScannedSpectrumRssi = new WcdmaScannedSpectrumRssi(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaScannedSpectrumRssi);
            }
        }
    }
}
