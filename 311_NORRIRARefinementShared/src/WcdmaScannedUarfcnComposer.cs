/*
 * Lists the scanned UARFCN of each entry in an in-context WCDMA pilot scan and hands the list to
 * CreateIfChanged; an out-of-context scan gives an out-of-context element. The list is capped at
 * the number of indices the ScanningCount dimension allows. That cap is computed once per composer
 * instance and then cached.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.WcdmaScanning;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;

    [ComposerProducerIdentity(ProducerIdentity.NorriraCapture)]
    [ComposerDependency(InformationElementIdentity.WcdmaPilotScan)]
    public sealed class WcdmaScannedUarfcnComposer :
        NORRIRA.InformationElement.WcdmaScannedUarfcnComposer
    {
        /// <summary>
        /// Null until MaxUarfcnCount is first read; from then on it holds the cached cap for the
        /// life of this instance.
        /// </summary>
        private int? maxUarfcnCount;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<WcdmaPilotScan>
            (
                ie => ie.IsInformationElement(InformationElementIdentity.WcdmaPilotScan),
                OnWcdmaPilotScan
            );
        }

        protected override IComposer OnCreateDefault()
        {
            return new WcdmaScannedUarfcnComposer();
        }

        private void OnWcdmaPilotScan(WcdmaPilotScan ie)
        {
            if (ie.InContext)
            {
                List<Uarfcn> values = new List<Uarfcn>();

                // Entries past the cap are dropped without notice.
                for (int i = 0; i < ie.Value.Count && i < MaxUarfcnCount; i++)
                {
                    WcdmaPilotScanData scanData = ie.Value[i];
                    if (scanData.Valid)
                    {
                        values.Add(scanData.ScannedUarfcn);
                    }
                    else
                    {
                        // An invalid entry still takes a slot, holding Uarfcn.InvalidValue, so
                        // list positions match entry positions.
                        values.Add(Uarfcn.InvalidValue);
                    }
                }

                CreateIfChanged(ie.UtcTime, values);
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private int MaxUarfcnCount
        {
            get
            {
                if (!this.maxUarfcnCount.HasValue)
                {
                    // The dimension's index range is inclusive, hence the + 1: indices 0 to 7
                    // would allow eight UARFCNs.
                    this.maxUarfcnCount = ExtendsInformationElementDimensionIdentity.MaxIndex(InformationElementDimensionIdentity.ScanningCount) -
                                          ExtendsInformationElementDimensionIdentity.MinIndex(InformationElementDimensionIdentity.ScanningCount) + 1;
                }
                return this.maxUarfcnCount.Value;
            }
        }
    }
}
