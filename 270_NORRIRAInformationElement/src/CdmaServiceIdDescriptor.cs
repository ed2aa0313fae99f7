namespace NORRIRA.InformationElement
{
    using Configuration;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.InformationElement;

    /// <summary>
    ///   [Metadata Class] Holder of meta data for the Information Element.
    /// </summary>
    [Description(InformationElementIdentity.CdmaServiceId)]
    [MiscCategory(MiscCategory.CdmaSearcherWindows)]
    [SinglePropertyAccessor(PropertyAccessorType.Class)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class CdmaServiceIdDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Instance always returns this object, which is built once when the type is initialized.
        /// </summary>
        private static readonly CdmaServiceIdDescriptor OneAndOnlyInstance = new CdmaServiceIdDescriptor();

        /// <summary>
        ///   Gets the one and only instance
        /// </summary>
        public static CdmaServiceIdDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        ///   Enables descriptions of units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // The upper bound is byte.MaxValue - 1, i.e. 254, so a byte of 255 lies outside the
            // range. Keep this equal to the bound in OnPrepareUnit.
            Add(Unit.Binary, 0, byte.MaxValue - 1, UnitOptions.Linear);
        }

        /// <summary>
        ///   Enables descriptions of various items of a unit, such as value range.
        /// </summary>
        /// <param name="unitDescriptor"> A unit descriptor. </param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // These are the same 0 to 254 bounds as the unit above.
            unitDescriptor.ValueRange.Set(0, byte.MaxValue - 1);
        }
    }
}
