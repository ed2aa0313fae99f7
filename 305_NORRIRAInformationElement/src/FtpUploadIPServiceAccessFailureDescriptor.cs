/*
 * Describes the IP service access failure event, marks ComplexEventContract as its contract type
 * and rebuilds the event from such a contract. A single instance is created at type initialization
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

    [Description(ComplexEvent.FtpUploadIPServiceAccessFailure)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, "FtpUploadIPServiceAccessFailure", PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Call)]
	[ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpUploadIPServiceAccessFailureDescriptor : EventDescriptor<NotApplicable>
    {
        private const string InformationElementName = "FtpUploadIPServiceAccessFailure";
        private static readonly FtpUploadIPServiceAccessFailureDescriptor OneAndOnlyInstance = new FtpUploadIPServiceAccessFailureDescriptor();

        public static FtpUploadIPServiceAccessFailureDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The direct cast throws InvalidCastException for any contract that is not a
            // ComplexEventContract. A null contract passes the cast and reaches the constructor as
            // null.
            return new FtpUploadIPServiceAccessFailure((ComplexEventContract)contract);
        }
    }
}
