namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using System.Collections.Generic;
    using Refinement.Utility.EpsScanning;
    using NORRIRA.Business;

    /// <summary>
    /// A <see cref="T:NORRIRA.InformationElement.EpsScannedPschRpComposer"/> implementation customized for the live system.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerProducerIdentity(ProducerIdentity.LiveEsmr)]
    public sealed class EpsScannedPschRpComposer : NORRIRA.InformationElement.EpsScannedPschRpComposer
    {
        #region Methods

        /// <summary>
        /// Only cell scans and disconnects are received.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates a new default instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsScannedPschRpComposer"/>.
        /// </summary>
        /// <returns>
        /// A new instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsScannedPschRpComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedPschRpComposer();
        }

        /// <summary>
        /// Produces one entry per cell per scan, unlike the per-scan channel RSSI and EARFCN lists.
        /// </summary>
        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Keys come from the descriptor's coordinates. Dictionary.Add throws on a repeated
                // key, so each (scan, cell) pair must map to its own key.
                Dictionary<int, ReceivedSignalStrength> keyContentPairs = new Dictionary<int, ReceivedSignalStrength>();

                // loop through the individual EPS cell scans
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    // i is the scan's position and j the cell's position within it. For example,
                    // the second cell of the first scan becomes coordinate (1, 2).
                    EpsCellScanValue scan = ie.Value[i];

                    // some EPS cell scans (i.e. individual PCIs) may contain multiple cells, in which case the following loop runs multiple times
                    for (int j = 0; j < scan.PschRp.Count; j++)
                    {
                        // +1 because labeling in EPS scan is 1-based
                        keyContentPairs.Add(EpsScannedPschRpDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1), scan.PschRp[j]);
                    }
                }

                // A scan with no PSCH entries adds no keys, and a report with none yields an empty
                // dictionary.
                this.Create(ie.UtcTime, keyContentPairs);
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
