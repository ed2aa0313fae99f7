using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Describes the <see cref="CdmaFfchBitrateConfiguration"/> information element.
	/// </summary>
	[SinglePropertyAccessor(PropertyAccessorType.Linear)]
	[Description(InformationElementIdentity.CdmaFfchBitrateConfiguration)]
	[DataModel.RadioTechnology(RadioTechnology.Cdma)]
	[DataModel.RadioTechnology(RadioTechnology.CdmaHybrid)]
	[MiscCategory(MiscCategory.LowLevelDataDescriptors)]
	public sealed partial class CdmaFfchBitrateConfigurationDescriptor : ConcreteInformationElementDescriptor<double>
	{
		/// <summary>
		/// Set once by the static constructor.
		/// </summary>
		private static readonly CdmaFfchBitrateConfigurationDescriptor OneAndOnlyInstance;

		/// <summary>
		/// Returns the <see cref="CdmaFfchBitrateConfigurationDescriptor"/>.
		/// </summary>
		public static CdmaFfchBitrateConfigurationDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// The current units are: Bits/sec (default)
		/// </summary>
		protected override void OnAddUnits()
		{
			// Bits per second is the only unit and also the default, ranging 0 to 162600. Linear
			// agrees with the Linear accessor on the class.
			Add( Unit.BitsPerSecond, 0, 162600, UnitOptions.Linear | UnitOptions.Default );
		}

		/// <summary>
		/// Sets the minimum value and maximum value possible
		/// </summary>
		/// <param name="unitDescriptor">Unit descriptor provided</param>
		protected override void OnPrepareUnit( UnitDescriptor<double> unitDescriptor )
		{
			// Same bounds as OnAddUnits; change both together. A zero bit rate lies inside the
			// range.
			unitDescriptor.ValueRange.Set( 0, 162600 );
		}

		/// <summary>
		/// Static constructor that creates an empty <see cref="CdmaFfchBitrateConfigurationDescriptor"/>.
		/// </summary>
		static CdmaFfchBitrateConfigurationDescriptor()
		{
			// Created once on first use of the type; Instance returns this single object.
			OneAndOnlyInstance = new CdmaFfchBitrateConfigurationDescriptor();
		}
	}
}
