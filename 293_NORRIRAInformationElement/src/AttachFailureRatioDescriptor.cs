/*
 * Describes the attach failure ratio element on top of the percentage descriptor base and exposes
 * one shared instance of the descriptor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Data)]
    [Description(InformationElementIdentity.AttachFailureRatio)]
    public sealed partial class AttachFailureRatioDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Runs once, before the type is first used, so Instance hands every caller the same object
        /// and never sees it unset.
        /// </summary>
        static AttachFailureRatioDescriptor()
        {
            OneAndOnlyInstance = new AttachFailureRatioDescriptor();
        }
        private static readonly AttachFailureRatioDescriptor OneAndOnlyInstance;
        public static AttachFailureRatioDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

    }
}
