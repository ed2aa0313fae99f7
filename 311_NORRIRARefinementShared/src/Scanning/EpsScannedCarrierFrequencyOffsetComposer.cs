namespace NORRIRA.Refinement.Shared.Scanning
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility.EpsScanning;
    using System.Collections.Generic;

    /// <summary>
    /// A <see cref="T:NORRIRA.InformationElement.EpsScannedCarrierFrequencyOffsetComposer"/> implementation customized for the live system.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsCellScan)]
    [ComposerProducerIdentity(ProducerIdentity.LiveEsmr)]
    public sealed class EpsScannedCarrierFrequencyOffsetComposer : NORRIRA.InformationElement.EpsScannedCarrierFrequencyOffsetComposer
    {
        #region Methods

        /// <summary>
        /// Only cell scans feed this value. RSSI scan reports are not received here.
        /// </summary>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsCellScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsCellScan), this.OnEpsCellScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates a new default instance of type <see cref="T:NORRIRA.Refinement.Shared.Scanning.EpsScannedCarrierFrequencyOffsetComposer"/>.
        /// </summary>
        /// <returns>
        /// A new instance of type <see cref="T:NORRIRA.Refinement.Shared.Scanning.EpsScannedCarrierFrequencyOffsetComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsScannedCarrierFrequencyOffsetComposer();
        }
        
        private void OnEpsCellScan(EpsCellScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Keys come from the descriptor's two-dimensional coordinates. Dictionary.Add
                // throws on a repeated key, so each (scan, cell) pair must map to its own key. A
                // null offset is still stored under its key.
                Dictionary<int, double?> keyContentPairs = new Dictionary<int, double?>();

                // loop through the individual EPS cell scans
                for (int i = 0; i < ie.Value.Count; i++)
                {
                    // i is the scan's position in the report, and j below is the cell's position
                    // within that scan. For example, the third cell of the second scan becomes
                    // coordinate (2, 3).
                    EpsCellScanValue scan = ie.Value[i];

                    // some EPS cell scans (i.e. individual PCIs) may contain multiple cells, in which case the following loop runs multiple times
                    for (int j = 0; j < scan.CarrierFrequencyOffset.Count; j++)
                    {
                        // +1 because labeling in EPS scan is 1-based
                        keyContentPairs.Add(EpsScannedCarrierFrequencyOffsetDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(i + 1, j + 1), scan.CarrierFrequencyOffset[j]);
                    }
                }

                // A scan without offsets adds no keys, and a report with none yields an empty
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
