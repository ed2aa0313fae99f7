/*
 * Singleton descriptor that rebuilds an HttpDataTransferCutoff event from a ComplexEventContract;
 * unlike the FTP descriptors shown, it derives from EventDescriptor with byte as the type
 * argument.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Fixed)]
    [MeasurementCategory(MeasurementCategory.Ftp)]
    [Description(InformationElementIdentity.HttpDataTransferCutoff)]
    [MiscCategory(MiscCategory.Mxone)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class HttpDataTransferCutoffDescriptor : EventDescriptor<byte>
    {
        public static HttpDataTransferCutoffDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast requires a ComplexEventContract, matching the ContractType attribute; any
            // other contract throws InvalidCastException.
            return new HttpDataTransferCutoff((ComplexEventContract) contract);
        }

        /// <summary>
        /// Created once during static initialization, so Instance always hands out the same
        /// descriptor.
        /// </summary>
        private static readonly HttpDataTransferCutoffDescriptor OneAndOnlyInstance = new HttpDataTransferCutoffDescriptor();
    }
}
