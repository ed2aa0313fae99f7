/*
 * Describes the CompressedModeExited event through attributes only, under the second identity
 * composed by CompressedModeEventComposer. It defines no contract conversion, just the single
 * descriptor that the static constructor creates and Instance exposes.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.InformationElement;

    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [RadioTechnology(RadioTechnology.UMTS)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)114941u)]
    [MiscCategory(MiscCategory.Measurement)]
    public sealed partial class CompressedModeExitedDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly CompressedModeExitedDescriptor OneAndOnlyInstance;

        public static CompressedModeExitedDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Creates the shared descriptor once, ahead of any Instance access.
        /// </summary>
        static CompressedModeExitedDescriptor()
        {
            OneAndOnlyInstance = new CompressedModeExitedDescriptor();
        }
    }
}
