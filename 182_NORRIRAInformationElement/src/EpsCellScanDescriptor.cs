/*
 * Declares the descriptor for the EpsCellScan element, which its attributes tag as LTE and
 * scan-vector category, and exposes one shared instance.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Serializable]
    [RadioTechnology(RadioTechnology.Lte)]
    [MiscCategory(MiscCategory.ScanVector)]
    [Description(InformationElementIdentity.EpsCellScan)]
    public sealed partial class EpsCellScanDescriptor : InternalInformationElementDescriptor
    {
        static readonly EpsCellScanDescriptor OneAndOnlyInstance = new EpsCellScanDescriptor();

        public static EpsCellScanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Private, so OneAndOnlyInstance is the only instance; base Initialize runs during type
        /// initialization.
        /// </summary>
        EpsCellScanDescriptor()
        {
            Initialize();
        }
    }
}
