/*
 * Describes the FtpDownloadSetupTime event to the refinement framework. Its attributes tie it to
 * its identity, a complex-event contract and one message accessor, and FromContract rebuilds an
 * FtpDownloadSetupTime from such a contract.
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
    /// <summary>Provide Information about "Ftp Download Setup Time" </summary>
    [Description(InformationElementIdentity.FtpDownloadSetupTime)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(
        key: int.MaxValue,
        name: "Event information",
        propertyAccessorType: PropertyAccessorType.Message)]
    [MeasurementCategory(MeasurementCategory.User)]
    [MiscCategory(MiscCategory.Information)]
    public sealed partial class FtpDownloadSetupTimeDescriptor : NORRIRA.Refinement.InformationElement.EventDescriptor<NORRIRA.Refinement.InformationElement.NotApplicable>
    {
        /// <summary>
        /// Built once by the type initializer, so every read of Instance returns this same object.
        /// </summary>
        private static readonly FtpDownloadSetupTimeDescriptor OneAndOnlyInstance = new FtpDownloadSetupTimeDescriptor();

        /// <summary>Gets the one and only instance of this descriptor</summary>
        public static FtpDownloadSetupTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>Creates a propertybag implementation from a contract</summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast matches the ContractType attribute above. A contract of any other type
            // throws InvalidCastException here instead of producing an element.
            return new FtpDownloadSetupTime((ComplexEventContract)informationElementContract);
        }
    }
}
