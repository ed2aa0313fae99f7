/*
 * Decides when to send a new inter-frequency bandwidth element for a cell and keeps the last one
 * it sent. CreateIfChanged sends a fresh element when none was sent yet, when the last one is out
 * of context, or when the byte sequence differs. CreateOutOfContext sends an element built without
 * a value, but only when the latest one is in context. Both paths store the new element as the
 * latest before calling Send.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsCellAllowedMeasurementBandwidthInterFrequency)]
    public abstract class EpsCellAllowedMeasurementBandwidthInterFrequencyComposer : Composer
    {
        /// <summary>
        /// Does nothing when no element has been sent yet or when the latest one is not in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime) {
            if (LatestEpsCellAllowedMeasurementBandwidthInterFrequency != null && LatestEpsCellAllowedMeasurementBandwidthInterFrequency.InContext == true)
            {
                LatestEpsCellAllowedMeasurementBandwidthInterFrequency = new EpsCellAllowedMeasurementBandwidthInterFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsCellAllowedMeasurementBandwidthInterFrequency);
            }
        }
    
        /// <summary>
        /// Uses SequenceEqual to compare entry by entry and in order. For example, [6, 15] against
        /// a stored [6, 15] sends nothing, while [15, 6] sends a new element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, ICollection<byte> value) {
            if (LatestEpsCellAllowedMeasurementBandwidthInterFrequency == null || !LatestEpsCellAllowedMeasurementBandwidthInterFrequency.InContext || !LatestEpsCellAllowedMeasurementBandwidthInterFrequency.Value.SequenceEqual(value)) Create(utcTime, value);
        }
    
        protected EpsCellAllowedMeasurementBandwidthInterFrequency LatestEpsCellAllowedMeasurementBandwidthInterFrequency {
            get {return latestEpsCellAllowedMeasurementBandwidthInterFrequency; }
            private set {latestEpsCellAllowedMeasurementBandwidthInterFrequency = value; }
        }
        /// <summary>
        /// Holds the element most recently passed to Send. Both checks read it.
        /// </summary>
        private EpsCellAllowedMeasurementBandwidthInterFrequency latestEpsCellAllowedMeasurementBandwidthInterFrequency;
    
        /// <summary>
        /// Stores the element before sending it, so the next CreateIfChanged compares against what
        /// was just published.
        /// </summary>
        private void Create(UtcTime utcTime, IEnumerable<byte> value) {
            LatestEpsCellAllowedMeasurementBandwidthInterFrequency = new EpsCellAllowedMeasurementBandwidthInterFrequency(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsCellAllowedMeasurementBandwidthInterFrequency);
        }
    }
}
