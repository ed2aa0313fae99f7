using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing descriptor EpsCellReselectionPriorityInterFrequency
	/// </summary>
	[Description((InformationElementIdentity)49185)]
	[Group(GroupCategory.Cell)]
	[MultiplePropertyAccessor(PropertyAccessorType.Index, (InformationElementDimensionIdentity)50)]
	[MeasurementCategory(DataModel.MeasurementCategory.Configuration)]
	[MiscCategory(MiscCategory.NetworkParameter)]
	[RadioTechnology(RadioTechnology.Eutra)]
    public sealed partial class EpsCellReselectionPriorityInterFrequencyDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance
		/// </summary>
		private static readonly EpsCellReselectionPriorityInterFrequencyDescriptor OneAndOnlyInstance = new EpsCellReselectionPriorityInterFrequencyDescriptor();

		/// <summary>
		/// Get the one and only instance
		/// </summary>
		public static EpsCellReselectionPriorityInterFrequencyDescriptor Instance
		{
			// The static readonly field is built once at type initialisation, so every caller
			// shares this single descriptor.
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
			// Declares eight allowed values, 0 to 7, with no unit attached.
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
			// Same 0 to 7 as in OnAddUnits. Change both together, or the declared limits and the
			// unit descriptor range disagree.
			unitDescriptor.ValueRange.Set((byte)0, (byte)7);
		}
	}
}
