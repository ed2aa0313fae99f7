/*
 * Represents the FTP download service not accessible event through the class attributes, with one
 * descriptor that the static constructor builds and Instance returns. FromContract rebuilds a
 * FtpDownloadServiceNotAccessibleMethodA element from a complex event contract.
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
    /// Descriptor for the 'FTP download service not accessible method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115109FtpDownloadServiceNotAccessibleMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, FtpDownloadServiceNotAccessibleMethodADescriptor.InformationElementName, PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadServiceNotAccessibleMethodADescriptor
                       : EventDescriptor<Byte>
    {
        /// <summary>
        /// Attribute arguments must be constants, so the accessor label is held in a const rather
        /// than in a static field.
        /// </summary>
        private const String InformationElementName = "FtpDownloadServiceNotAccessibleMethodA";

        /// <summary>
        /// Only the static constructor can assign this readonly field.
        /// </summary>
        private static readonly FtpDownloadServiceNotAccessibleMethodADescriptor OneAndOnlyInstance;

        /// <summary>
        /// The runtime runs this once, before Instance is first read, which keeps the descriptor
        /// single.
        /// </summary>
        static FtpDownloadServiceNotAccessibleMethodADescriptor()
        {
            FtpDownloadServiceNotAccessibleMethodADescriptor.OneAndOnlyInstance = new FtpDownloadServiceNotAccessibleMethodADescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static FtpDownloadServiceNotAccessibleMethodADescriptor Instance
        {
            get { return FtpDownloadServiceNotAccessibleMethodADescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Any contract that is not a ComplexEventContract makes this cast throw
            // InvalidCastException.
            return new FtpDownloadServiceNotAccessibleMethodA((ComplexEventContract)contract);
        }
    }
}
