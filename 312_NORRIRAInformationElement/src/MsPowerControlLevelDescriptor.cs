using System.Linq;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes the MS power transmission level.
	/// </summary>
	[RadioTechnology(RadioTechnology.GsmCdmaWcdmaTdScdma)]
	[MiscCategory(MiscCategory.RadioMeasurement)]
	[Description(InformationElementIdentity.MsPowerControlLevel)]
	[SinglePropertyAccessor(PropertyAccessorType.Gettable)]
	public sealed partial class MsPowerControlLevelDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The singleton instance.
		/// </summary>
		private static readonly MsPowerControlLevelDescriptor m_instance = new MsPowerControlLevelDescriptor();
		/// <summary>
		/// Gets the singleton instance.
		/// </summary>
		public static MsPowerControlLevelDescriptor Instance
		{
			// Created once when the type is initialised, so every caller shares this one
			// descriptor; no other instance is ever made here.
			get { return m_instance; }
		}

        /// <summary>
        /// Called when an instance of this class should add the supported units to its <see cref="ConcreteInformationElementDescriptor{TValue}.Units"/> collection.
        /// </summary>
        protected override void OnAddUnits()
        {
            // Raw is the only unit added, so it has to be both the fallback and the preferred
            // unit.
            Add(Unit.Raw, UnitOptions.IsFallback | UnitOptions.IsPreferred);
        }

		/// <summary>
		/// Called when a new unit descriptor is being created for this Information Element. 
		/// Implementers of this method shall prepare the unit descriptor by setting the value range and the alias dictionary.
		/// </summary>
		/// <param name="unitDescriptor">
		/// The descriptor that is being prepared.
		/// </param>
		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// A byte could hold up to 255; this range limits valid levels to 0 through 39.
			unitDescriptor.ValueRange.Set(0, 39);
		}

		/// <summary>
		/// Called when an instance should handle a unit conversion from one instance of <see cref="Unit"/> to another.
		/// </summary>
		/// <param name="sourceValue">
		/// The value of the <paramref name="sourceUnit">source unit</paramref> to convert to the <paramref name="newUnit">new unit</paramref>.
		/// </param>
		/// <param name="sourceUnit">
		/// The source unit that must be converted.
		/// The value is non-null and supported according to the result of <see cref="ConcreteInformationElementDescriptor{TValue}.SupportsUnit"/> for <paramref name="sourceUnit"/>.
		/// </param>
		/// <param name="newUnit">
		/// The new unit to convert the <paramref name="sourceValue">source unit</paramref> to.
		/// The value is non-null and supported according to the result of <see cref="ConcreteInformationElementDescriptor{TValue}.SupportsUnit"/> for <paramref name="newUnit"/>.
		/// </param>
		/// <param name="newValue">
		/// The output parameter that must be instantiated to the value of the <paramref name="sourceValue"/> that has been converted to the <paramref name="newUnit"/>.
		/// </param>
		/// <returns>
		/// True if the <paramref name="newValue"/> has been successfully converted; otherwise false.
		/// </returns>
		protected override bool OnConvertUnit(byte sourceValue, Unit sourceUnit, Unit newUnit, out byte newValue)
		{
			// Raw is the only unit added in OnAddUnits, so any conversion is Raw to Raw and the
			// value passes through unchanged.
			newValue = sourceValue;
			// Always succeeds, even for bytes outside the 0 to 39 range.
			return true;
		}
	}
}
