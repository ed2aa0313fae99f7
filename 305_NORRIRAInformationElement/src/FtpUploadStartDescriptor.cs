/*
 * Singleton descriptor that turns a ComplexEventContract back into an FtpUploadStart event; its
 * attributes place it in the FTP measurement category under the upload-start identity.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [MeasurementCategory(MeasurementCategory.Ftp)]
    [Description(InformationElementIdentity.FtpUploadStart)]
    [MiscCategory(MiscCategory.Mxone)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Fixed)]
    [ContractType(typeof (ComplexEventContract))]
    public sealed partial class FtpUploadStartDescriptor : EventDescriptor<NotApplicable>
    {
        public static FtpUploadStartDescriptor Instance
        {
            get { return TheInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            // Assumes the contract is a ComplexEventContract as declared by ContractType; another
            // type makes the cast throw InvalidCastException.
            return new FtpUploadStart((ComplexEventContract) informationElementContract);
        }

        /// <summary>
        /// Initialized once statically, so Instance never creates a second descriptor.
        /// </summary>
        private static readonly FtpUploadStartDescriptor TheInstance = new FtpUploadStartDescriptor();
    }
}
