using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing descriptor EpsCellReselectionPriorityIntraFrequency
	/// </summary>
	[Description((InformationElementIdentity)49186)]
	[Group(GroupCategory.Cell)]
	[SinglePropertyAccessor(PropertyAccessorType.Index)]
	[MeasurementCategory(DataModel.MeasurementCategory.Configuration)]
	[MiscCategory(MiscCategory.NetworkParameter)]
	[RadioTechnology(RadioTechnology.Eutra)]
    public sealed partial class EpsCellReselectionPriorityIntraFrequencyDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance
		/// </summary>
		private static readonly EpsCellReselectionPriorityIntraFrequencyDescriptor OneAndOnlyInstance = new EpsCellReselectionPriorityIntraFrequencyDescriptor();

		/// <summary>
		/// Get the one and only instance
		/// </summary>
		public static EpsCellReselectionPriorityIntraFrequencyDescriptor Instance
		{
			// Returns the shared instance made once at type initialisation. No new descriptor is
			// built per call.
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
			// Eight allowed values, 0 to 7, with no unit.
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
			// Must match the limits in OnAddUnits. Changing one bound alone makes the two ranges
			// disagree.
			unitDescriptor.ValueRange.Set((byte)0, (byte)7);
		}
	}
}
