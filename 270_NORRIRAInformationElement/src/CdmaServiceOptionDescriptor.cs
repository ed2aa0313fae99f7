namespace NORRIRA.InformationElement
{
    using System;
    using Configuration;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.InformationElement;

    /// <summary>
    ///   [Metadata Class] Holder of meta data for the Information Element.
    /// </summary>
    [Description(InformationElementIdentity.CdmaServiceOption)]
    [MiscCategory(MiscCategory.CdmaSearcherWindows)]
    [SinglePropertyAccessor(PropertyAccessorType.Class)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [RadioTechnology(RadioTechnology.Cdma)]
    public sealed partial class CdmaServiceOptionDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Instance always returns this object, which is built once when the type is initialized.
        /// </summary>
        private static readonly CdmaServiceOptionDescriptor OneAndOnlyInstance = new CdmaServiceOptionDescriptor();

        /// <summary>
        ///   Gets the one and only instance
        /// </summary>
        public static CdmaServiceOptionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        ///   Enables descriptions of units.
        /// </summary>
        protected override void OnAddUnits()
        {
            // The value is stored as an int but bounded to the unsigned 16-bit span, 0 to 65535.
            // Negative values or ones above 65535 lie outside it.
            Add(Unit.Binary, 0, UInt16.MaxValue, UnitOptions.Linear);
        }

        /// <summary>
        ///   Enables descriptions of various items of a unit, such as value range.
        /// </summary>
        /// <param name="unitDescriptor"> A unit descriptor. </param>
        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            // These must match the unit bounds above, which are 0 to UInt16.MaxValue.
            unitDescriptor.ValueRange.Set(0, UInt16.MaxValue);
        }
    }
}
