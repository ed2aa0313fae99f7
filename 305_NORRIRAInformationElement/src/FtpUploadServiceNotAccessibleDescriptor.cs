/*
 * Singleton descriptor that rebuilds an FtpUploadServiceNotAccessible event from its contract
 * form; its attributes tag it with the FTP measurement category, its element identity and
 * ComplexEventContract as the contract type.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	[SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Fixed)]
	[MeasurementCategory(MeasurementCategory.Ftp)]
	[Description(InformationElementIdentity.FtpUploadServiceNotAccessible)]
	[MiscCategory(MiscCategory.Mxone)]
	[ContractType(typeof(ComplexEventContract))]
	public sealed partial class FtpUploadServiceNotAccessibleDescriptor : EventDescriptor<NotApplicable>
	{
		public static FtpUploadServiceNotAccessibleDescriptor Instance
		{
			get
			{
				return FtpUploadServiceNotAccessibleDescriptor.OneAndOnlyInstance;
			}
		}

		protected override NORRIRA.Domain.Refinement.InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
		{
            // The cast relies on the contract being a ComplexEventContract, as the ContractType
            // attribute declares; any other contract type throws InvalidCastException.
            return new FtpUploadServiceNotAccessible((ComplexEventContract)informationElementContract);
		}

        /// <summary>
        /// Created once during static initialization, so Instance always returns this same object.
        /// </summary>
        private static readonly FtpUploadServiceNotAccessibleDescriptor OneAndOnlyInstance = new FtpUploadServiceNotAccessibleDescriptor();
	}
}
