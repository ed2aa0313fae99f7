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
    /// Descriptor for the 'FTP download setup time method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115108FtpDownloadSetupTimeMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadSetupTimeMethodADescriptor
                       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once by the static constructor and readonly afterwards.
        /// </summary>
        private static readonly FtpDownloadSetupTimeMethodADescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs on first use of the type, before Instance can be read.
        /// </summary>
        static FtpDownloadSetupTimeMethodADescriptor()
        {
            FtpDownloadSetupTimeMethodADescriptor.OneAndOnlyInstance = new FtpDownloadSetupTimeMethodADescriptor();
        }

        /// <summary>
        /// Gets the singelton instance of this information element descriptor.
        /// </summary>
        public static FtpDownloadSetupTimeMethodADescriptor Instance
        {
            // Returns the same object on every call.
            get { return FtpDownloadSetupTimeMethodADescriptor.OneAndOnlyInstance; }
        }

        /// <summary>
        /// Converts the contract to an equivalent information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The accessor uses the literal "Event information". The parameter is cast directly,
            // so a contract of another type throws InvalidCastException.
            return new FtpDownloadSetupTimeMethodA((ComplexEventContract)informationElementContract);
        }
    }
}
