/*
 * Singleton descriptor for the actual frame erasure rate element. It declares no OnAddUnits of its
 * own, leaving unit behaviour to PercentageDescriptorBase.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    using NORRIRA.Refinement.InformationElement;

    using DataModel;

    using Domain.Refinement;

    using IdentityRepository;

    using Refinement;

    [Description(InformationElementIdentity.FrameErasureRateActual)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.EpsLteMeasurement)]
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    public sealed partial class FrameErasureRateActualDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Created once in the static constructor and returned by Instance.
        /// </summary>
        private static readonly FrameErasureRateActualDescriptor OneAndOnlyInstance;

        static FrameErasureRateActualDescriptor()
        {
            OneAndOnlyInstance = new FrameErasureRateActualDescriptor();
        }

        public static FrameErasureRateActualDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
