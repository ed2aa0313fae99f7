/*
 * Sends the single-byte intra-frequency bandwidth element only on change and remembers the last
 * one sent in LatestEpsCellAllowedMeasurementBandwidthIntraFrequency. CreateIfChanged sends when
 * there is no previous element, when it is out of context, or when its byte differs.
 * CreateOutOfContext sends an element built without a value, but only when the latest one is in
 * context.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCellAllowedMeasurementBandwidthIntraFrequency)]
    public abstract class EpsCellAllowedMeasurementBandwidthIntraFrequencyComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsCellAllowedMeasurementBandwidthIntraFrequency != null && LatestEpsCellAllowedMeasurementBandwidthIntraFrequency.InContext == true)
            {
                 LatestEpsCellAllowedMeasurementBandwidthIntraFrequency = new EpsCellAllowedMeasurementBandwidthIntraFrequency(utcTime, ProviderInstanceIdentity);
                 Send(LatestEpsCellAllowedMeasurementBandwidthIntraFrequency);
            }

        }
    
        /// <summary>
        /// CompareTo returns 0 for equal bytes. So 25 after 25 sends nothing, while 50 after 25
        /// sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, byte value) {
            if (LatestEpsCellAllowedMeasurementBandwidthIntraFrequency == null || !LatestEpsCellAllowedMeasurementBandwidthIntraFrequency.InContext || LatestEpsCellAllowedMeasurementBandwidthIntraFrequency.Value.CompareTo(value) != 0) Create(utcTime, value);
        }
    
        /// <summary>
        /// Only this class sets it, just before each Send, and both checks compare against it.
        /// </summary>
        protected EpsCellAllowedMeasurementBandwidthIntraFrequency LatestEpsCellAllowedMeasurementBandwidthIntraFrequency { get; private set; }
    
        private void Create(UtcTime utcTime, byte value)
        {
             LatestEpsCellAllowedMeasurementBandwidthIntraFrequency = new EpsCellAllowedMeasurementBandwidthIntraFrequency(utcTime, ProviderInstanceIdentity, value);
             Send(LatestEpsCellAllowedMeasurementBandwidthIntraFrequency);
        }
    }
}
