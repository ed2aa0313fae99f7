/*
 * Holds the one shared descriptor of the FTP download cutoff event. A static constructor builds
 * it, Instance hands it out, and FromContract rebuilds a FtpDownloadDataTransferCutoffMethodA
 * element from a complex event contract.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Descriptor for the 'FTP download data transfer cutoff method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115114FtpDownloadDataTransferCutoffMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, FtpDownloadDataTransferCutoffMethodADescriptor.InformationElementName, PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadDataTransferCutoffMethodADescriptor
                       : EventDescriptor<Byte>
    {
        /// <summary>
        /// This is a const because attribute arguments must be compile-time constants, and it
        /// labels the single property accessor declared on the class.
        /// </summary>
        private const String InformationElementName = "FtpDownloadDataTransferCutoffMethodA";

        private static readonly FtpDownloadDataTransferCutoffMethodADescriptor OneAndOnlyInstance;

        static FtpDownloadDataTransferCutoffMethodADescriptor()
        {
            // The runtime runs this once, before the type is first used, so every caller of
            // Instance shares this object.
            FtpDownloadDataTransferCutoffMethodADescriptor.OneAndOnlyInstance = new FtpDownloadDataTransferCutoffMethodADescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static FtpDownloadDataTransferCutoffMethodADescriptor Instance
        {
            get { return FtpDownloadDataTransferCutoffMethodADescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The cast throws InvalidCastException for any contract other than a
            // ComplexEventContract, which is the type named in the ContractType attribute.
            return new FtpDownloadDataTransferCutoffMethodA((ComplexEventContract)contract);
        }
    }
}
