/*
 * Describes the byte-valued AmpsSupplementalCodeChannel element to the refinement framework
 * through its attributes and one shared descriptor instance. It registers a single unit,
 * Unit.Unknown, covering 0 to 255, and gives every unit descriptor it prepares the same range.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.AmpsSupplementalCodeChannel)]
    [Group(GroupCategory.CellInformation)]
    [MeasurementCategory(MeasurementCategory.Normal)]
    [MiscCategory(MiscCategory.ForwardCompatibility)]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [SinglePropertyAccessor(PropertyAccessorType.Elementary)]
    public sealed partial class AmpsSupplementalCodeChannelDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly AmpsSupplementalCodeChannelDescriptor OneAndOnlyInstance;

        public static AmpsSupplementalCodeChannelDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // The limits 0 and 255 cover the whole byte type, so no byte value lies outside this
            // unit's range.
            base.Add(Unit.Unknown, ((byte)(0)), ((byte)(255)), (NORRIRA.DataModel.UnitOptions)3);
            return;
        }

        protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<byte> unitDescriptor)
        {
            // This range has to match the limits passed to Add in OnAddUnits; change both
            // together.
            unitDescriptor.ValueRange.Set(((byte)(0)), ((byte)(255)));
            return;
        }

        /// <summary>
        /// The static constructor runs once, before Instance is first read, so every caller
        /// receives the same descriptor object.
        /// </summary>
        static AmpsSupplementalCodeChannelDescriptor()
        {
            OneAndOnlyInstance = new AmpsSupplementalCodeChannelDescriptor();
            return;
        }
    }
}
