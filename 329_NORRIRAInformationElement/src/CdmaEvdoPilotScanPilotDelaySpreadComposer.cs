/*
 * Base composer that accumulates delay-spread readings, keyed by scan channel and pilot, and sends
 * them as one CdmaEvdoPilotScanPilotDelaySpread element per scan. Call Reset before a scan,
 * AddValue for each reading and CreateInformationElement at the end; if no reading was kept, an
 * out-of-context element is sent, but only after an in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.CdmaEvdoPilotScanPilotDelaySpread)]
    public abstract class CdmaEvdoPilotScanPilotDelaySpreadComposer : Composer
    {
        /// <summary>
        /// Holds the keyed readings of the scan being built; the same dictionary object is passed
        /// to the element and later cleared by Reset.
        /// </summary>
        private readonly Dictionary<int, int> workingContainer = new Dictionary<int, int>();
        /// <summary>
        /// Ranges for dimension 0 (channel) and dimension 1 (pilot), read once per composer from
        /// the shared descriptor.
        /// </summary>
        private readonly Range<int> channelRange = CdmaEvdoPilotScanPilotDelaySpreadDescriptor.Instance.GetValidDimensionCoordinateRange(0);
        private readonly Range<int> pilotRange = CdmaEvdoPilotScanPilotDelaySpreadDescriptor.Instance.GetValidDimensionCoordinateRange(1);

        protected CdmaEvdoPilotScanPilotDelaySpread LatestCdmaEvdoPilotScanPilotDelaySpread { get; private set; }

        protected void Reset()
        {
            this.workingContainer.Clear();
        }

        protected void AddValue(int scanChannelIndex, int scanPilotPnIndex, int delaySpread)
        {
            var descriptor = CdmaEvdoPilotScanPilotDelaySpreadDescriptor.Instance;
            // Each index is shifted by its dimension's minimum; for example, a pilot Min of 0
            // leaves pilot index 7 as coordinate 7.
            var coordinate = new[] { this.channelRange.Min + scanChannelIndex, this.pilotRange.Min + scanPilotPnIndex };
            // Readings whose coordinate falls outside the descriptor's valid ranges are ignored
            // without error.
            if (descriptor.VerifyMultidimensionalCoordinate(coordinate))
            {
                var key = descriptor.CalculateKeyFromMultidimensionalCoordinate(coordinate);
                // Adding the same channel and pilot twice before Reset throws, because
                // Dictionary.Add does not overwrite.
                this.workingContainer.Add(key, delaySpread);
            }
        }

        protected void CreateInformationElement(UtcTime utcTime)
        {
            // Zero kept readings, whether none were added or all were rejected, lead to the
            // out-of-context path.
            if (this.workingContainer.Count > 0)
            {
                this.LatestCdmaEvdoPilotScanPilotDelaySpread = new CdmaEvdoPilotScanPilotDelaySpread(utcTime, this.ProviderInstanceIdentity, this.workingContainer);
                this.Send(this.LatestCdmaEvdoPilotScanPilotDelaySpread);
            }
            else
            {
                // Sends nothing if the previous element was already out of context or none was
                // ever sent.
                this.CreateOutOfContext(utcTime);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (InformationElement.IsNotNullAndInContext(this.LatestCdmaEvdoPilotScanPilotDelaySpread))
            {
                this.LatestCdmaEvdoPilotScanPilotDelaySpread = new CdmaEvdoPilotScanPilotDelaySpread(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestCdmaEvdoPilotScanPilotDelaySpread);
            }
        }
    }
}
