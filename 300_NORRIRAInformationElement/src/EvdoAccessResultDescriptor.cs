namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Domain.Refinement;

    /// <summary>
    /// CDMA random access result information element descriptor.
    /// </summary>
    [Description(InformationElementIdentity.EvdoAccessResult)]
    [Group(GroupCategory.Capability)]
    [MiscCategory(MiscCategory.Random_Access)]
    [MeasurementCategory(MeasurementCategory.Procedure)]
    [RadioTechnology(RadioTechnology.Cdma)]
    [SinglePropertyAccessor(PropertyAccessorType.GetIE)]
    public sealed partial class EvdoAccessResultDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Singleton

        /// <summary>
        /// The one and only instance of this descriptor class
        /// </summary>
        private static readonly EvdoAccessResultDescriptor OneAndOnlyInstance = new EvdoAccessResultDescriptor();

        /// <summary>
        /// Gets the one and only instance of this descriptor class.
        /// </summary>
        /// <value>
        /// An instance of the EvdoAccessResultDescriptor class.
        /// </value>
        public static EvdoAccessResultDescriptor Instance { get { return OneAndOnlyInstance; } }
        #endregion

        #region Overridden Methods

        /// <summary>
        /// <see cref="ConcreteInformationElementDescriptor{ValueType}.OnAddUnits"/>
        /// </summary>
        protected sealed override void OnAddUnits()
        {
            Add(Unit.None, 0, 3, UnitOptions.All);
        }

        /// <see cref="ConcreteInformationElementDescriptor{ValueType}.OnPrepareUnit" />
        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set((byte)0, (byte)3);
        }
        #endregion
    }
}
