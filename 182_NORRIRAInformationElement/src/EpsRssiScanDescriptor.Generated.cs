/*
 * Holds the single descriptor for the LTE RSSI scan element, created once by the static
 * constructor before Instance is first read; the private constructor keeps other code from making
 * more and runs the inherited Initialize on the one instance.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.RssiScan)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class EpsRssiScanDescriptor : InternalInformationElementDescriptor
    {
        private static readonly EpsRssiScanDescriptor OneAndOnlyInstance;
        public static EpsRssiScanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private EpsRssiScanDescriptor()
        {
            Initialize();
        }

        static EpsRssiScanDescriptor()
        {
            OneAndOnlyInstance = new EpsRssiScanDescriptor();
        }
    }
}
