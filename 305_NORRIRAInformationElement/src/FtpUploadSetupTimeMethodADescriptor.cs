/*
 * Describes the upload setup-time event for method A and lets it be rebuilt from a stored
 * contract. One descriptor is created in the static constructor and shared through Instance.
 * FromContract turns a ComplexEventContract, the type named in the ContractType attribute, into a
 * FtpUploadSetupTimeMethodA.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement {

    /// <summary>
    /// Descriptor class for <c>FtpUploadSetupTimeMethodA</c>.
    /// </summary>
    [MeasurementCategory(MeasurementCategory.Quality)]
    [MiscCategory(MiscCategory.FileTransferProtocol)]
    [Description(InformationElementIdentity.FtpUploadSetupTimeMethodA)]
    [SinglePropertyAccessor(System.Int32.MaxValue, "Event information", PropertyAccessorType.Exported)]
    [ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpUploadSetupTimeMethodADescriptor
        : EventDescriptor<NotApplicable> {

        /// <summary>
        /// Set once by the static constructor and never reassigned.
        /// </summary>
        private static readonly FtpUploadSetupTimeMethodADescriptor OneAndOnltInstance;

        public static FtpUploadSetupTimeMethodADescriptor Instance {
            get { return OneAndOnltInstance; }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any contract that is not a
        /// ComplexEventContract.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract) {

            return new FtpUploadSetupTimeMethodA(
                (ComplexEventContract)informationElementContract);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FtpUploadSetupTimeMethodADescriptor"/> class.
        /// </summary>
        static FtpUploadSetupTimeMethodADescriptor() {
            // The runtime runs this once, before Instance is first read, so Instance never returns
            // null.
            OneAndOnltInstance = new FtpUploadSetupTimeMethodADescriptor();
        }
    }
}
