/*
 * Holds the single descriptor for the LTE spectrum scan element. The static constructor makes the
 * only instance before Instance is first read, so all callers share it; the private constructor
 * keeps others from being made and runs the inherited Initialize.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.SpectrumScan)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class EpsSpectrumScanDescriptor : InternalInformationElementDescriptor
    {
        private static readonly EpsSpectrumScanDescriptor OneAndOnlyInstance;
        public static EpsSpectrumScanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private EpsSpectrumScanDescriptor()
        {
            Initialize();
        }

        static EpsSpectrumScanDescriptor()
        {
            OneAndOnlyInstance = new EpsSpectrumScanDescriptor();
        }
    }
}
