namespace NORRIRA.Refinement.Shared.Scanning
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.IdentityRepository;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.InformationElement;
    using Refinement.Utility.EpsScanning;
    using NORRIRA.InformationElement;

    /// <summary>
    /// A <see cref="T:NORRIRA.InformationElement.EpsRssiScanFrequencyComposer"/> implementation customized for the live system.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EpsRssiScan)]
    [ComposerProducerIdentity(ProducerIdentity.LiveEsmr)]
    public sealed class EpsRssiScanFrequencyComposer : NORRIRA.InformationElement.EpsRssiScanFrequencyComposer
    {
        #region Methods

        /// <summary>
        /// Whichever element arrives picks the handler: scan reports build the frequency list, and
        /// a disconnect marks the value out of context.
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<EpsRssiScan>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRssiScan), this.OnEpsRssiScan),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect));
        }

        /// <summary>
        /// Creates a new default instance of type <see cref="T:NORRIRA.Refinement.Shared.Scanning.EpsRssiScanFrequencyComposer"/>.
        /// </summary>
        /// <returns>
        /// A new instance of type <see cref="T:NORRIRA.Refinement.Shared.Scanning.EpsRssiScanFrequencyComposer"/>.
        /// </returns>
        protected override IComposer OnCreateDefault()
        {
            return new EpsRssiScanFrequencyComposer();
        }
        
        /// <summary>
        /// Produces one frequency per data block, walking scans in order and blocks in order within
        /// each scan. EpsRssiScanRssiComposer walks them the same way, so list positions pair each
        /// frequency with its RSSI value.
        /// </summary>
        private void OnEpsRssiScan(EpsRssiScan ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                List<Business.Frequency> frequencyList = new List<Business.Frequency>();

                // loop through the individual EPS RSSI scans
                foreach (EpsRssiScanData rssiScan in ie.Value)
                {
                    // some EPS RSSI scans may contain two channels, in which case this loop runs twice
                    foreach (EpsRssiScanDataItem item in rssiScan.DataBlocks)
                    {
                        // Only set by the channel-number translation. A failed translation still
                        // adds Frequency.InvalidValue, so no block is dropped and positions stay
                        // aligned.
                        Business.Frequency epsFrequency;
                        
                        // is the Frequency that was decoded by the DecoderPlugin not null and does it not contain zero ?
                        if (item.Frequency != null && item.Frequency.Hertz != 0)
                        {
                            // yes - use the already decoded Frequency
                            frequencyList.Add(item.Frequency);
                            // A decoded non-zero frequency wins, and skipping the translation
                            // keeps it to exactly one entry per block.
                            continue;
                        }
                        // if the Frequency was not decoded by the DecoderPlugin try to translate from EARFCN
                        frequencyList.Add(Lte.TryGetFrequency(item.Channel, out epsFrequency) ? epsFrequency : Business.Frequency.InvalidValue);
                    }
                }

                // The list is built anew for each report and not used after this call. An
                // in-context report without blocks yields an empty list, not an out-of-context
                // value.
                this.CreateWithoutClone(ie.UtcTime, frequencyList);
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
