using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing descriptor EpsCellTReselectionCdma2000
	/// </summary>
	[Description((InformationElementIdentity)49181)]
	[Group(GroupCategory.Cell)]
	[SinglePropertyAccessor(PropertyAccessorType.Index)]
	[MeasurementCategory(DataModel.MeasurementCategory.Configuration)]
	[MiscCategory(MiscCategory.NetworkParameter)]
	[RadioTechnology(RadioTechnology.Eutra)]
    public sealed partial class EpsCellTReselectionCdma2000Descriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance
		/// </summary>
		private static readonly EpsCellTReselectionCdma2000Descriptor OneAndOnlyInstance = new EpsCellTReselectionCdma2000Descriptor();

		/// <summary>
		/// Get the one and only instance
		/// </summary>
		public static EpsCellTReselectionCdma2000Descriptor Instance
		{
			// One shared descriptor, created once when the type initialises.
			get
			{
				return OneAndOnlyInstance;
			}
		}

		/// <summary>
		/// Add units to this instance
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			// Allows eight values, 0 to 7, with no unit.
			this.Add(Unit.None,
				lowerLimit: (byte)0,
				upperLimit: (byte)7,
				unitOptions: UnitOptions.None);
		}

		/// <summary>
		/// Prepare an unit descriptor
		/// </summary>
		/// <param name="unitDescriptor">
		/// The unit descriptor
		/// </param>
		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			// Keep these bounds equal to the limits in OnAddUnits. The two are set separately.
			unitDescriptor.ValueRange.Set((byte)0, (byte)7);
		}
	}
}
