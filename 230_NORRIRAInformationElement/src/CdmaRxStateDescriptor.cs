/*
 * Describes the CdmaRxState element through attributes as a non-series CDMA event. It is declared
 * with NotApplicable as its descriptor type, adds no units here, and exposes one shared instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// IE Desciptor
    /// </summary>
    [MeasurementCategory(MeasurementCategory.NoSeries)]
    [Group(GroupCategory.NotApplicable)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.Events | MiscCategory.NetworkInfo | MiscCategory.StateTransition)]
    [Description(InformationElementIdentity.CDMA_RX_STATE)]
    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
    public sealed partial class CdmaRxStateDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once when the type is initialized and returned by Instance, so every caller gets
        /// this same object.
        /// </summary>
        private static readonly CdmaRxStateDescriptor OneAndOnlyInstance = new CdmaRxStateDescriptor();

        public static CdmaRxStateDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }
}
