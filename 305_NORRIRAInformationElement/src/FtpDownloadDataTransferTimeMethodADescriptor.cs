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
    /// Descriptor for the 'FTP download data transfer time method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115112FtpDownloadDataTransferTimeMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadDataTransferTimeMethodADescriptor
                       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned only by the static constructor below. Being readonly, it cannot be replaced
        /// afterwards.
        /// </summary>
        private static readonly FtpDownloadDataTransferTimeMethodADescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs once per application domain, on first use of the type, before Instance can return.
        /// </summary>
        static FtpDownloadDataTransferTimeMethodADescriptor()
        {
            FtpDownloadDataTransferTimeMethodADescriptor.OneAndOnlyInstance = new FtpDownloadDataTransferTimeMethodADescriptor();
        }

        /// <summary>
        /// Gets the one and only instance of this information element descriptor.
        /// </summary>
        public static FtpDownloadDataTransferTimeMethodADescriptor Instance
        {
            // Every access returns the same object that the static constructor created.
            get { return FtpDownloadDataTransferTimeMethodADescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts the specified contract to the equivalent information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The accessor is named with the literal "Event information" rather than a per-element
            // const. This cast throws InvalidCastException if a contract of another type is
            // supplied.
            return new FtpDownloadDataTransferTimeMethodA((ComplexEventContract)contract);
        }
    }
}
