/*
 * Describes the FtpUploadDataTransferCutoff event. It names its single message accessor from a
 * constant and recreates the event from a complex-event contract through
 * FtpUploadDataTransferCutoff's contract constructor.
 */
using System;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>Provide Information about "Ftp Upload Data Transfer Cutoff" </summary>
    [Description(InformationElementIdentity.FtpUploadDataTransferCutoff)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(
        key: int.MaxValue,
        name: InformationElementName,
        propertyAccessorType: PropertyAccessorType.Message)]
    [MeasurementCategory(MeasurementCategory.User)]
    [MiscCategory(MiscCategory.Information)]
    public sealed partial class FtpUploadDataTransferCutoffDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<Byte>
    {
        /// <summary>
        /// This must be const because attribute arguments have to be compile-time constants. It
        /// supplies the accessor name in the SinglePropertyAccessor attribute above.
        /// </summary>
        private const string InformationElementName = "FtpUploadDataTransferCutoff";
        /// <summary>
        /// One shared descriptor, created when the type is first initialized.
        /// </summary>
        private static readonly FtpUploadDataTransferCutoffDescriptor OneAndOnlyInstance = new FtpUploadDataTransferCutoffDescriptor();

        /// <summary>Gets the one and only instance of this descriptor</summary>
        public static FtpUploadDataTransferCutoffDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>Creates a propertybag implementation from a contract</summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract is cast to the type declared in ContractType. Any other contract type
            // throws InvalidCastException.
            return new FtpUploadDataTransferCutoff((ComplexEventContract)contract);
        }
    }
}
