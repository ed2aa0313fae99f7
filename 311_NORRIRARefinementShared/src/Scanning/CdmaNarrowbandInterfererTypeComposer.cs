/*
 * Maps each in-context CdmaEvdoRssiScan event carrying the ScanningCdmaEvdoRssiScanRssi identity
 * to a read-only dictionary from item position to interferer type. Items whose type is absent are
 * left out. If no item has a type, or the event is out of context, an out-of-context output is
 * created instead.
 */
using System.Collections.Generic;
using NORRIRA.Core.Utilities;
using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.CdmaScanning;

namespace NORRIRA.Refinement.Shared.Scanning
{
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentities.Producer65521)]
    [ComposerDependency(InformationElementIdentities.ScanningCdmaEvdoRssiScanRssi)]
    public sealed class CdmaNarrowbandInterfererTypeComposer : NORRIRA.InformationElement.CdmaNarrowbandInterfererTypeComposer
    {
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Receive<CdmaEvdoRssiScan>(ie => ie.IsInformationElement(InformationElementIdentities.ScanningCdmaEvdoRssiScanRssi), OnCdmaEvdoRssiScan);
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaNarrowbandInterfererTypeComposer();
        }

        private void OnCdmaEvdoRssiScan(CdmaEvdoRssiScan ie)
        {
            if (ie.InContext)
            {
                // Keys are indexes into ie.Value, so skipped items leave gaps: types A, none and B
                // give entries 0 → A and 2 → B.
                Dictionary<int, InterfererTypeValue> typeDict = new Dictionary<int, InterfererTypeValue>();

                for (int i = 0; i < ie.Value.Count; i++)
                {
                    InterfererTypeValue? maybeType = ie.Value[i].InterfererType;

                    if (maybeType.HasValue)
                    {
                        // Each index occurs once in the loop, so no entry is ever overwritten.
                        typeDict[i] = maybeType.Value;

                    }
                }

                // An in-context scan where every type is absent, or that has no items, falls to
                // the out-of-context branch.
                if (typeDict.Count > 0)
                {
                    CreateWithoutClone(ie.UtcTime, typeDict.AsReadOnly());
                }
                else
                {
                    CreateOutOfContext(ie.UtcTime);
                }

            }

            else
            {
                CreateOutOfContext(ie.UtcTime);
            }

        }

    }

}
