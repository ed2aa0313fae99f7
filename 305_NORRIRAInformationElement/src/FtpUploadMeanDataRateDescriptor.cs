/*
 * Describes the FTP upload mean data rate event, marks ComplexEventContract as its contract type
 * and rebuilds events from such contracts. The single instance is created at type initialization
 * and returned by Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    [Description(ComplexEvent.FtpUploadMeanDataRate)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Call)]
	[ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpUploadMeanDataRateDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FtpUploadMeanDataRateDescriptor FtpUploadMeanDataRateDescriptorInstance = new FtpUploadMeanDataRateDescriptor();

        public static FtpUploadMeanDataRateDescriptor Instance
        {
            get { return FtpUploadMeanDataRateDescriptorInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast matches the ContractType attribute above, and a contract of any other type
            // throws InvalidCastException here.
            return new FtpUploadMeanDataRate((ComplexEventContract)contract);
        }
    }
}
