/*
 * Holds an Hrnti element as a read-only list of Int32 values indexed by key. Its descriptor
 * exposes two property accessors, carrier 0 and carrier 1, with values 0 to 65535 in Unit.None. A
 * key is readable only if it indexes the list and the value stored there fits in 0 through
 * UInt16.MaxValue. ToInt32 and ToString return null or an empty string for any other key.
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

	public sealed partial class Hrnti : InformationElement<Hrnti, ReadOnlyCollection<Int32>>
    {
        #region Methods

		public override Boolean IsKeyValid(Int32 key)
		{
			// The range check runs before Value[key] is read, and short-circuiting keeps an
			// out-of-range key from indexing the list. The -1 entries that HrntiComposer writes
			// for carriers without a value fail IsElementValid. For [-1, 300], key 0 is invalid
			// and key 1 gives 300.
			return base.IsKeyValid(key) && IsKeyInRange(key) && IsElementValid(Value[key]);
		}

		public override Nullable<Int32> ToInt32(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return null;
            }

            return Value[key];
        }

		public override String ToString(Int32 key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return String.Empty;
            }

            return Value[key].ToString(CultureInfo.InvariantCulture);
        }

        #endregion

        #region Closed

		/// <summary>
		/// Accepts 0 through 65535, the same span the descriptor registers for Unit.None.
		/// </summary>
		private static Boolean IsElementValid(Int32 hrnti)
		{
			return (hrnti >= 0) && (hrnti <= UInt16.MaxValue);
		}

		private Boolean IsKeyInRange(Int32 key)
		{
			return (key >= 0) && (key < Value.Count);
		}

        #endregion
    }

    [Description(InformationElementIdentity.Hrnti)]
    [RadioTechnology(RadioTechnology.WcdmaUmts)]
    // [RadioTechnology(RadioTechnology.Hsupa)] (214 gives it the value of WcdmaUmts; the repeat made 349's descriptor refuse the type, DuplicateCategoryNotAllowed)
    [MeasurementCategory(MeasurementCategory.None)]
    [MiscCategory(MiscCategory.SectorInformation)]
    [Group(GroupCategory.Primary)]
    [SinglePropertyAccessor(0, "Carrier 0", PropertyAccessorType.Old)]
    [SinglePropertyAccessor(1, "Carrier 1", PropertyAccessorType.Old)]

    public sealed partial class HrntiDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        #region Fields

        /// <summary>
        /// Built once in the static constructor and returned by Instance.
        /// </summary>
        private static readonly HrntiDescriptor OneAndOnlyInstance;

        #endregion

        #region Properties

        public static HrntiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        #region Methods

        #region Static

        static HrntiDescriptor()
        {
            OneAndOnlyInstance = new HrntiDescriptor();
        }

        #endregion

        #region Open

        protected override void OnAddUnits()
        {
            this.Add(Unit.None, 0, 65535, UnitOptions.CanUseToString | UnitOptions.CanUseSpline);
        }
        #endregion
        #endregion
    }
}
