/*
 * Base composer that gathers per-channel, per-pilot delay readings into a keyed dictionary and
 * sends them as a CdmaEvdoPilotScanPilotDelay element. A subclass calls Reset, then AddValue for
 * each reading, then CreateInformationElement; an empty collection sends an out-of-context element
 * instead, and only if the last one sent was in context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoPilotScanPilotDelay)]
    public abstract class CdmaEvdoPilotScanPilotDelayComposer : Composer
    {
        /// <summary>
        /// Reused across scans, so Reset must run before each new scan's values are added.
        /// </summary>
        private readonly Dictionary<int, int> workingContainer = new Dictionary<int, int>();
        /// <summary>
        /// Dimension 0 is the scan channel and dimension 1 the pilot, as the descriptor attributes
        /// declare; only each range's Min is used, to offset the zero-based indexes.
        /// </summary>
        private readonly Range<int> channelRange = CdmaEvdoPilotScanPilotDelayDescriptor.Instance.GetValidDimensionCoordinateRange(0);
        private readonly Range<int> pilotRange = CdmaEvdoPilotScanPilotDelayDescriptor.Instance.GetValidDimensionCoordinateRange(1);

        protected CdmaEvdoPilotScanPilotDelay LatestCdmaEvdoPilotScanPilotDelay { get; private set; }

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        protected void AddValue(int scanChannelIndex, int scanPilotPnIndex, int delay)
        {
            var descriptor = CdmaEvdoPilotScanPilotDelayDescriptor.Instance;
            // Example: with a channel Min of 1 and a pilot Min of 0, indexes (2, 5) become
            // coordinate [3, 5]; a coordinate that fails verification is dropped silently.
            var coordinate = new[] { this.channelRange.Min + scanChannelIndex, this.pilotRange.Min + scanPilotPnIndex };
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                // A second reading for the same channel and pilot before Reset throws, since
                // Dictionary.Add rejects duplicate keys.
                this.workingContainer.Add(key, delay);
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            if (this.workingContainer.Count > 0)
            {
                this.LatestCdmaEvdoPilotScanPilotDelay = new CdmaEvdoPilotScanPilotDelay(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestCdmaEvdoPilotScanPilotDelay);
            }
            else
            {
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanPilotDelay))
            {
                this.LatestCdmaEvdoPilotScanPilotDelay = new CdmaEvdoPilotScanPilotDelay(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaEvdoPilotScanPilotDelay);
            }
        }
    }
}
