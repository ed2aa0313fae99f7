using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing descriptor EpsCellTReselectionGeran
	/// </summary>
	[Description((InformationElementIdentity)49182)]
	[Group(GroupCategory.Cell)]
	[MeasurementCategory(DataModel.MeasurementCategory.Configuration)]
	[MiscCategory(MiscCategory.NetworkParameter)]
	[RadioTechnology(RadioTechnology.Eutra)]
	[SinglePropertyAccessor(PropertyAccessorType.Index)]
    public sealed partial class EpsCellTReselectionGeranDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance
		/// </summary>
		private static readonly EpsCellTReselectionGeranDescriptor OneAndOnlyInstance = new EpsCellTReselectionGeranDescriptor();

		/// <summary>
		/// Get the one and only instance
		/// </summary>
		public static EpsCellTReselectionGeranDescriptor Instance
		{
			// The single descriptor built at type initialisation, shared by all callers.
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
			// Eight values allowed, 0 to 7, with no unit.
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
			// Same bounds as OnAddUnits. Update both, or the two ranges drift apart.
			unitDescriptor.ValueRange.Set((byte)0, (byte)7);
		}
	}
}
