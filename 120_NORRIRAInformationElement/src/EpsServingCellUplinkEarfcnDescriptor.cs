using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The EPS Serving Cell Uplink EARFCN Descriptor.
    /// </summary>
    [RadioTechnology(RadioTechnology.WcdmaAndGsmAndLteTdd)]
    [MiscCategory(MiscCategory.Serving)]
    [Description(InformationElementIdentity.EpsServingCellUplinkEarfcn)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    public sealed partial class EpsServingCellUplinkEarfcnDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        private static readonly EpsServingCellUplinkEarfcnDescriptor OneAndOnlyInstance = new EpsServingCellUplinkEarfcnDescriptor();

        /// <summary>
        /// Gets EPS Serving Cell Uplink EARFCN Information Element Descriptor Singelton Instance.
        /// There shall be one active instance of the descriptor per process.
        /// </summary>
        public static EpsServingCellUplinkEarfcnDescriptor Instance
        {
            get
            {
                // Shared instance from the static initializer, one per process.
                return EpsServingCellUplinkEarfcnDescriptor.OneAndOnlyInstance;
            }
        }
    }
}
