/*
 * Describes how the FtpUploadDataTransferTime event is identified and restored. The attributes set
 * its identity, complex-event contract and a message accessor named "Event information", and
 * FromContract rebuilds the event from a contract.
 */
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>Provide Information about "Ftp Upload Data Transfer Time" </summary>
    [Description(InformationElementIdentity.FtpUploadDataTransferTime)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(
        key: int.MaxValue,
        name: "Event information",
        propertyAccessorType: PropertyAccessorType.Message)]
    [MeasurementCategory(MeasurementCategory.User)]
    [MiscCategory(MiscCategory.Information)]
    public sealed partial class FtpUploadDataTransferTimeDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// The type initializer sets this once, and Instance returns the same object on every call.
        /// </summary>
        private static readonly FtpUploadDataTransferTimeDescriptor  OneAndOnlyInstance = new FtpUploadDataTransferTimeDescriptor();

        /// <summary>Gets the one and only instance of this descriptor</summary>
        public static FtpUploadDataTransferTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>Creates a propertybag implementation from a contract</summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract must be a ComplexEventContract, as ContractType declares. Another
            // contract type makes this cast throw InvalidCastException before any event is built.
            return new FtpUploadDataTransferTime((ComplexEventContract)contract);
        }
    }
}
