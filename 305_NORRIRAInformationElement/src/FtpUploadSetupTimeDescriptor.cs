/*
 * Singleton descriptor that rebuilds an FtpUploadSetupTime event from a ComplexEventContract,
 * tagged by its attributes with the FTP measurement category and the setup-time element identity.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Fixed)]
    [MeasurementCategory(MeasurementCategory.Ftp)]
    [Description(InformationElementIdentity.FtpUploadSetupTime)]
    [MiscCategory(MiscCategory.Mxone)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpUploadSetupTimeDescriptor : EventDescriptor<NotApplicable>
    {
        public static FtpUploadSetupTimeDescriptor Instance
        {
            get { return OneAndOnltInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // The cast throws InvalidCastException when the contract is not a
            // ComplexEventContract, the type named by the ContractType attribute.
            return new FtpUploadSetupTime((ComplexEventContract)informationElementContract);
        }

        /// <summary>
        /// Built once during static initialization and returned unchanged by every Instance call.
        /// </summary>
        private static readonly FtpUploadSetupTimeDescriptor OneAndOnltInstance = new FtpUploadSetupTimeDescriptor();
    }
}
