namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility.EpsScanning;

    /// <summary>
    /// A <see cref="T:NORRIRA.InformationElement.EpsRssiScanRssiComposer"/> implementation customized for the live system.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRssiScan)]
    [ComposerProducerIdentity(ProducerIdentity.LiveEsmr)]
    public sealed class EpsRssiScanRssiComposer : NORRIRA.InformationElement.EpsRssiScanRssiComposer
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsRssiScanRssiComposer"/>.
        /// </summary>
        public EpsRssiScanRssiComposer() { }

        #endregion

        #region Methods

        /// <summary>
        /// As in the frequency composer, scan reports build the list and a disconnect marks the
        /// value out of context.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRssiScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRssiScan), OnEpsRssiScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates a new default instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsRssiScanRssiComposer"/>.
        /// </summary>
        /// <returns>
        /// A new instance of type <see cref="T:NORRIRA.Refinement.Shared.EpsRssiScanRssiComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRssiScanRssiComposer();
        }

        /// <summary>
        /// Walks scans, then data blocks, exactly like EpsRssiScanFrequencyComposer, so the k-th
        /// RSSI and the k-th frequency come from the same block.
        /// </summary>
        private void OnEpsRssiScan(EpsRssiScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                List<ReceivedSignalStrength> rssiList = new List<ReceivedSignalStrength>();

                // loop through the individual EPS RSSI scans
                foreach (EpsRssiScanData rssiScan in ie.Value)
                {
                    // some EPS RSSI scans may contain two channels, in which case this loop runs twice
                    foreach (EpsRssiScanDataItem item in rssiScan.DataBlocks)
                    {
                        // Added unfiltered, so the list length always equals the total number of
                        // blocks.
                        rssiList.Add(item.Rssi);
                    }
                }

                // The list is built anew for each report and not used after this call. A report
                // without blocks yields an empty list.
                this.CreateWithoutClone(ie.UtcTime, rssiList);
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
