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
    [Description(InformationElementIdentity.CdmaSearcherWindowN)]
    [MiscCategory(MiscCategory.CdmaSearcherWindows)]
    [SinglePropertyAccessor(PropertyAccessorType.Class)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class CdmaSearcherWindowNDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Instance always returns this object, which is built once when the type is initialized.
        /// </summary>
        private static readonly CdmaSearcherWindowNDescriptor OneAndOnlyInstance = new CdmaSearcherWindowNDescriptor();

        /// <summary>
        ///   Gets the one and only instance
        /// </summary>
        public static CdmaSearcherWindowNDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        ///   Enables descriptions of units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // The binary unit spans 0 to 15, the same bounds set in OnPrepareUnit. Change both
            // together.
            Add(Unit.Binary, 0, 15, UnitOptions.Linear);
        }

        /// <summary>
        ///   Enables descriptions of various items of a unit, such as value range.
        /// </summary>
        /// <param name="unitDescriptor"> A unit descriptor. </param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            // Values above 15 lie outside the valid range, so a byte holds far more than is
            // allowed.
            unitDescriptor.ValueRange.Set(0, 15);
        }
    }
}
