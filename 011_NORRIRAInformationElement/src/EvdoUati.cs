/*
 * Holds an EvdoUati element as a read-only list of Int32 values that are read by index. Its
 * descriptor exposes the values along the PilotPn dimension, in Unit.None, ranging from 0 to
 * 65535. Reads by key return null or an empty string whenever the key or unit fails IsValid.
 * IsKeyValid narrows the accepted keys to existing indexes of the list.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

	public sealed partial class EvdoUati : InformationElement<EvdoUati, ReadOnlyCollection<Int32>>
    {
        #region Methods

		/// <summary>
		/// A key must pass the base check and lie in 0 through Value.Count - 1. With three values,
		/// key 3 fails, and with an empty list every key fails.
		/// </summary>
		public override Boolean IsKeyValid(Int32 key)
        {
            return base.IsKeyValid(key) && (key >= 0) && (key < Value.Count);
        }

		public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            // Indexing Value directly depends on the validity check above having turned away
            // unusable keys.
            return Value[key];
        }

		public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }

            // The invariant culture keeps the text independent of the current culture's number
            // formatting.
            return Value[key].ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }

    [Description(InformationElementIdentity.EvdoUati)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [Group(GroupCategory.Primary)]
    [MeasurementCategory(MeasurementCategory.None)]
    [MiscCategory(MiscCategory.SectorInformation)]
    [MultiplePropertyAccessor(PropertyAccessorType.Old, InformationElementDimensionIdentity.PilotPn)]

    public sealed partial class EvdoUatiDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Fields

        /// <summary>
        /// Created once by the static constructor; Instance returns it.
        /// </summary>
        private static readonly EvdoUatiDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static EvdoUatiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Static

        static EvdoUatiDescriptor()
        {
            OneAndOnlyInstance = new EvdoUatiDescriptor();
        }

        #endregion

        #region Open

        protected sealed override void OnAddUnits()
        {
            this.Add(Unit.None, 0, 65535, UnitOptions.CanUseSpline | UnitOptions.CanUseToString);
        }

		/// <summary>
		/// The unit added in OnAddUnits and this ValueRange both span 0 to 65535. Keep them aligned
		/// when changing either.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 65535);
		}

        #endregion
    }
}
