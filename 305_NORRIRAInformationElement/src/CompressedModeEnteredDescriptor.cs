/*
 * Describes the CompressedModeEntered event through attributes only. The identity in its
 * Description attribute is one that CompressedModeEventComposer composes. It declares no contract
 * conversion of its own, only the shared Instance built by the static constructor.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.UMTS)]
    [Group(GroupCategory.Measurement)]
    [Description((InformationElementIdentity)114940u)]
    [SinglePropertyAccessor(PropertyAccessorType.ReadOnly)]
    [MiscCategory(MiscCategory.Measurement)]
    public sealed partial class CompressedModeEnteredDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly CompressedModeEnteredDescriptor OneAndOnlyInstance;

        public static CompressedModeEnteredDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Builds the one descriptor before Instance is first read.
        /// </summary>
        static CompressedModeEnteredDescriptor()
        {
            OneAndOnlyInstance = new CompressedModeEnteredDescriptor();
        }
    }
}
