/*
 * Describes the scanning mode event to the framework through its attributes and keeps a single
 * shared descriptor instance. The attributes mark it as a GSM event in the Other category and the
 * Other group.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Nothing)]
    [MiscCategory(MiscCategory.Other)]
    [Group(GroupCategory.Other)]
    [Description(InformationElementIdentity.ScanningMode)]
    public sealed partial class ScanningModeDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// The static constructor runs once, before the type is first used, so every read of
        /// Instance returns the object created here.
        /// </summary>
        static ScanningModeDescriptor()
        {
            OneAndOnlyInstance = new ScanningModeDescriptor();
        }

        private static readonly ScanningModeDescriptor OneAndOnlyInstance;

        public static ScanningModeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
