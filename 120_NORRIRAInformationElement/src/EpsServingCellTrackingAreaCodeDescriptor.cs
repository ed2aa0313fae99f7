using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The EPS Serving Cell Tracking Area Code Descriptor.
    /// </summary>
    [RadioTechnology(RadioTechnology.WcdmaAndGsmAndLteTdd)]
    [MiscCategory(MiscCategory.Serving)]
    [Description(InformationElementIdentity.EpsServingCellTrackingAreaCode)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [ContractType(typeof(InformationElementContract<int>))]
    public sealed partial class EpsServingCellTrackingAreaCodeDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        private static readonly EpsServingCellTrackingAreaCodeDescriptor OneAndOnlyInstance = new EpsServingCellTrackingAreaCodeDescriptor();

        /// <summary>
        /// Gets Information Element Descriptor Singelton Instance.
        /// There shall be one active instance of the descriptor per process.
        /// </summary>
        public static EpsServingCellTrackingAreaCodeDescriptor Instance
        {
            get
            {
                // Shared instance from the static initializer, one per process.
                return EpsServingCellTrackingAreaCodeDescriptor.OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Convert from contract to InformationElement.
        /// </summary>
        /// <param name="informationElementContract">Contract defining the InformationElement.</param>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Expects the int contract declared in ContractType. Any other contract type makes
            // this cast throw InvalidCastException.
            return new EpsServingCellTrackingAreaCode((InformationElementContract<int>)informationElementContract);
        }
    }
}
