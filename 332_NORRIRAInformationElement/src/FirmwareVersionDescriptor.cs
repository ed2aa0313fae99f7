/*
 * Describes the firmware version element through attributes: its identity, six radio technologies
 * (GSM, UMTS, LTE, CDMA, EV-DO and TD-SCDMA), an unlimited measurement category, the network
 * category, the cell-file group and a single Value property accessor. One shared instance is
 * created in the static constructor and returned by Instance, so callers use it instead of
 * constructing their own.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>Descriptor of information element FirmwareVersion.</summary>
    [Description(InformationElementIdentity.FirmwareVersion)]
    [RadioTechnologyAttribute(RadioTechnology.Gsm)]
    [RadioTechnologyAttribute(RadioTechnology.Umts)]
    [RadioTechnologyAttribute(RadioTechnology.Lte)]
    [RadioTechnologyAttribute(RadioTechnology.Cdma)]
    [RadioTechnologyAttribute(RadioTechnology.Evdo)]
    [RadioTechnologyAttribute(RadioTechnology.TdScdma)]
    [MeasurementCategoryAttribute(MeasurementCategory.Unlimited)]
#pragma warning disable SA1601
    [MiscCategoryAttribute(MiscCategory.Network)]
    [GroupAttribute(GroupCategory.CellFile)]
#pragma warning restore SA1601
    [SinglePropertyAccessorAttribute(PropertyAccessorType.Value)]
    public sealed partial class FirmwareVersionDescriptor :
        ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>The instance of this descriptor.</summary>
        private static readonly FirmwareVersionDescriptor OneAndOnlyInstance;

        /// <summary>Initializes static members of the <see cref="FirmwareVersionDescriptor" /> class.</summary>
        static FirmwareVersionDescriptor()
        {
            // Creating the instance in the static constructor makes it ready before any static
            // member is read.
            OneAndOnlyInstance = new FirmwareVersionDescriptor();
        }

        /// <summary>Gets the singleton instance of this descriptor.</summary>
        public static FirmwareVersionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }
    }
}
