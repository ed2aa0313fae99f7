/*
 * Describes WcdmaSirTarget as a single-valued WCDMA radio measurement whose contract carries one
 * double. It has no unit set-up of its own beyond UtranSirDescriptorBase and shares one instance
 * through Instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;

    [MiscCategory(MiscCategory.RadioMeasurement)]
    [Group(GroupCategory.Default)]
    [SinglePropertyAccessor(PropertyAccessorType.Default)]
    [ContractType(typeof (InformationElementContract<double>))]
    [Description(InformationElementIdentity.WcdmaSirTarget)]
    [MeasurementCategory(MeasurementCategory.Default)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    public sealed partial class WcdmaSirTargetDescriptor : UtranSirDescriptorBase
    {
        /// <summary>
        /// Readonly and set in the static constructor, so Instance yields the same object on every
        /// read.
        /// </summary>
        private static readonly WcdmaSirTargetDescriptor OneAndOnlyInstance;

        public static WcdmaSirTargetDescriptor Instance
        {
            get
            {
                return WcdmaSirTargetDescriptor.OneAndOnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The contract is cast to InformationElementContract<double> as the ContractType
            // attribute declares; any other contract type throws InvalidCastException before an
            // element is built.
            return (InformationElement) new WcdmaSirTarget((InformationElementContract<double>) informationElementContract);
        }

        static WcdmaSirTargetDescriptor()
        {
            WcdmaSirTargetDescriptor.OneAndOnlyInstance = new WcdmaSirTargetDescriptor();
        }
    }
}
