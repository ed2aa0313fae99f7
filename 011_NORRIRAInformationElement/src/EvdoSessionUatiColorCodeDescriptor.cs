/*
 * Describes a byte-valued information element through its attributes and provides one shared
 * instance of the description. It also declares the element's only unit, Unit.None, spanning 0 to
 * 255 with spline use and string conversion allowed. The static constructor builds the instance
 * once, and Instance returns that same object on every call.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [RadioTechnology(RadioTechnology.Evdo)]
    [Group(GroupCategory.Primary)]
    [Description(InformationElementIdentity.EvdoSessionUatiColorCode)]
    [MeasurementCategory(MeasurementCategory.None)]
    [MiscCategory(MiscCategory.SectorInformation)]
    [SinglePropertyAccessor(PropertyAccessorType.Old)]

    public sealed partial class EvdoSessionUatiColorCodeDescriptor : ConcreteInformationElementDescriptor<Byte>
    {
        #region Fields

        /// <summary>
        /// Set once by the static constructor and never replaced, so every caller of Instance gets
        /// the same object.
        /// </summary>
        private static readonly EvdoSessionUatiColorCodeDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static EvdoSessionUatiColorCodeDescriptor Instance { get { return OneAndOnlyInstance; } }

        #endregion

        #region Methods

        #region Static

        static EvdoSessionUatiColorCodeDescriptor()
        {
            OneAndOnlyInstance = new EvdoSessionUatiColorCodeDescriptor();
        }

        #endregion

        #region Open

        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.None, 0, 255, UnitOptions.CanUseSpline | UnitOptions.CanUseToString);
        }

        /// <summary>
        /// Both the registered unit and this prepared ValueRange span 0 to 255, the full Byte
        /// range. Keep the two aligned when changing either.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 255);
        }

        #endregion

        #endregion
    }
}
