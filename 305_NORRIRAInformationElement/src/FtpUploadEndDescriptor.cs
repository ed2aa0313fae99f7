/*
 * Describes the FTP upload end event and rebuilds it from a contract. The attributes give its
 * description, its categories and ComplexEventContract as its contract type. One shared instance
 * is created at type initialization and served through Instance.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;

    [Description(ComplexEvent.FtpUploadEnd)]
    [MiscCategory(MiscCategory.Event)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Call)]
	[ContractType(typeof(ComplexEventContract))]
    public sealed partial class FtpUploadEndDescriptor : EventDescriptor<NotApplicable>
    {
        private static readonly FtpUploadEndDescriptor TheInstance = new FtpUploadEndDescriptor();

        public static FtpUploadEndDescriptor Instance
        {
            get { return TheInstance; }
        }
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // This is a direct cast, so a contract of any other type throws InvalidCastException
            // instead of producing null.
            return new FtpUploadEnd((ComplexEventContract)informationElementContract);
        }
    }
}
