using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes the <see cref="CdmaFdcchRadioConfiguration"/> information element.
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Indexed)]
	[Description(InformationElementIdentity.CdmaFdcchRadioConfiguration)]
	[DataModel.RadioTechnology(RadioTechnology.Cdma)]
	[DataModel.RadioTechnology(RadioTechnology.CdmaHybrid)]
	[MiscCategory(MiscCategory.LowLevelDataDescriptors)]
	public sealed partial class CdmaFdcchRadioConfigurationDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// Set once by the static constructor and never reassigned.
		/// </summary>
		private static readonly CdmaFdcchRadioConfigurationDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Returns the <see cref="CdmaFdcchRadioConfigurationDescriptor"/>.
		/// </summary>
		public static CdmaFdcchRadioConfigurationDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// The current units are: Unitless (default), Index
		/// </summary>
		protected override void OnAddUnits()
		{
			// The single unit is both the indexed and the default unit, spanning 1 to 9. Keep
			// these bounds equal to the ones in OnPrepareUnit.
			Add(DataModel.Unit.Unitless, 1, 9, UnitOptions.Indexed | UnitOptions.Default);
		}

		/// <summary>
		/// Sets the minimum value and maximum value possible
		/// </summary>
		/// <param name="unitDescriptor">Unit descriptor provided</param>
		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Must match OnAddUnits. A byte can hold 0 to 255, but only 1 to 9 is described.
			unitDescriptor.ValueRange.Set(1, 9);
		}

		/// <summary>
		/// Static constructor that creates an empty <see cref="CdmaFdcchRadioConfigurationDescriptor"/>.
		/// </summary>
		static CdmaFdcchRadioConfigurationDescriptor()
		{
			// Runs once per type, so Instance always returns this same object.
			OneAndOnlyInstance = new CdmaFdcchRadioConfigurationDescriptor();
		}
	}
}
