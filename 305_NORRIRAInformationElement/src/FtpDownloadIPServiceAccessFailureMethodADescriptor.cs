/*
 * Keeps a single descriptor for the FTP download IP service access failure event. The static
 * constructor creates it once, Instance returns it, and FromContract converts a complex event
 * contract into a FtpDownloadIPServiceAccessFailureMethodA element.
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
    /// Descriptor for the 'FTP download IP service access failure method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115111FtpDownloadIPServiceAccessFailureMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, FtpDownloadIPServiceAccessFailureMethodADescriptor.InformationElementName, PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadIPServiceAccessFailureMethodADescriptor
                       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// This must be a const so it can be passed to the SinglePropertyAccessor attribute, where
        /// it names the accessor.
        /// </summary>
        private const String InformationElementName = "FtpDownloadIPServiceAccessFailureMethodA";

        /// <summary>
        /// It is set only in the static constructor, and readonly keeps it from being replaced
        /// afterwards.
        /// </summary>
        private static readonly FtpDownloadIPServiceAccessFailureMethodADescriptor OneAndOnlyInstance;

        static FtpDownloadIPServiceAccessFailureMethodADescriptor()
        {
            // Type initialization runs once and the runtime serializes it, so this line creates at
            // most one descriptor.
            FtpDownloadIPServiceAccessFailureMethodADescriptor.OneAndOnlyInstance = new FtpDownloadIPServiceAccessFailureMethodADescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static FtpDownloadIPServiceAccessFailureMethodADescriptor Instance
        {
            get { return FtpDownloadIPServiceAccessFailureMethodADescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts a contract to an information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // A contract of any other type makes the cast throw InvalidCastException instead of
            // producing an element.
            return new FtpDownloadIPServiceAccessFailureMethodA((ComplexEventContract)contract);
        }
    }
}
