/*
 * Serves the CDMA protocol revision base element through one shared descriptor, created by the
 * static constructor. Its only unit, Unit.None, is added and prepared with a byte range of 0 to 7.
 * It has no FromContract override and no ContractType attribute.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;

    [Description(InformationElementIdentity.CdmaProtocolRevisionBase)]
    [RadioTechnology(RadioTechnology.WCDMA)]
    [SinglePropertyAccessor(PropertyAccessorType.NotApplicable)]
    [RadioTechnology(RadioTechnology.LTE)]
    [MiscCategory(MiscCategory.OpenSignalingDec2013)]
    [Group(GroupCategory.Default)]
    [MeasurementCategory(MeasurementCategory.None)]
    public sealed partial class CdmaProtocolRevisionBaseDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly CdmaProtocolRevisionBaseDescriptor OneAndOnlyInstance;

        public static CdmaProtocolRevisionBaseDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // The casts make 0 and 7 bytes, as the byte descriptor expects for its bounds.
            this.Add(Unit.None, (byte)0, (byte)7, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Sets the same 0 to 7 range that OnAddUnits registers, so the two must change
            // together.
            unitDescriptor.ValueRange.Set((byte)0, (byte)7);
        }

        /// <summary>
        /// Builds the shared instance once, before the type is first used.
        /// </summary>
        static CdmaProtocolRevisionBaseDescriptor()
        {
            OneAndOnlyInstance = new CdmaProtocolRevisionBaseDescriptor();
        }
    }
}
