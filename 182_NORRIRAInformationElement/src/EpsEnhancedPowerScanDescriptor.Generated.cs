/*
 * Holds the single descriptor for the LTE enhanced power scan element. The static constructor
 * creates the only instance before Instance is first read, and the language runs it once, so every
 * caller gets the same object; the private constructor blocks other instances and calls the
 * inherited Initialize.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility.EpsScanning;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EnhancedPowerScan)]
    [MiscCategory(MiscCategory.CaseBoundary)]
    public sealed partial class EpsEnhancedPowerScanDescriptor : InternalInformationElementDescriptor
    {
        private static readonly EpsEnhancedPowerScanDescriptor OneAndOnlyInstance;
        public static EpsEnhancedPowerScanDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        private EpsEnhancedPowerScanDescriptor()
        {
            Initialize();
        }

        static EpsEnhancedPowerScanDescriptor()
        {
            OneAndOnlyInstance = new EpsEnhancedPowerScanDescriptor();
        }
    }
}
