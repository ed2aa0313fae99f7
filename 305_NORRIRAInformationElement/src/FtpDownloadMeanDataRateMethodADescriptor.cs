/*
 * Supplies the single descriptor of the FTP download mean data rate event and maps a complex event
 * contract back to a FtpDownloadMeanDataRateMethodA element. The static constructor fills the
 * instance field that Instance returns.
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
    /// Descriptor for the 'FTP download mean data rate method A' information element.
    /// </summary>
    [Description(InformationElementIdentity.Id115113FtpDownloadMeanDataRateMethodA)]
    [SinglePropertyAccessor(Int32.MaxValue, "Event information", PropertyAccessorType.MultipleElement)]
    [ContractType(typeof(ComplexEventContract))]
    [MeasurementCategory(MeasurementCategory.Managed)]
    [MiscCategory(MiscCategory.RuntimeEvent)]
    public sealed partial class FtpDownloadMeanDataRateMethodADescriptor
                       : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// It is readonly and assigned only in the static constructor, so the returned descriptor
        /// does not change.
        /// </summary>
        private static readonly FtpDownloadMeanDataRateMethodADescriptor FtpDownloadMeanDataRateMethodADescriptorInstance;

        static FtpDownloadMeanDataRateMethodADescriptor()
        {
            // The runtime runs this once per type, before the first member access, so concurrent
            // first calls to Instance still see one object.
            FtpDownloadMeanDataRateMethodADescriptor.FtpDownloadMeanDataRateMethodADescriptorInstance = new FtpDownloadMeanDataRateMethodADescriptor();
        }

        /// <summary>
        /// Gets the singelton instance.
        /// </summary>
        public static FtpDownloadMeanDataRateMethodADescriptor Instance
        {
            get { return FtpDownloadMeanDataRateMethodADescriptor.FtpDownloadMeanDataRateMethodADescriptorInstance; }
        }

        /// <summary>
        /// Converts the contract to the equivalent information element.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // The contract is cast to ComplexEventContract, the type the ContractType attribute
            // declares, and a contract of another type throws InvalidCastException.
            return new FtpDownloadMeanDataRateMethodA((ComplexEventContract)contract);
        }
    }
}
