using System.Diagnostics.CodeAnalysis;
using NORRIRA.Domain.Attributes;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Class representing descriptor EpsCellTReselectionUtra
	/// </summary>
	[Description((InformationElementIdentity)49180)]
	[Group(GroupCategory.Cell)]
	[MeasurementCategory(DataModel.MeasurementCategory.Configuration)]
	[SinglePropertyAccessor(PropertyAccessorType.Index)]
	[MiscCategory(MiscCategory.NetworkParameter)]
	[RadioTechnology(RadioTechnology.Eutra)]
    public sealed partial class EpsCellTReselectionUtraDescriptor : ConcreteInformationElementDescriptor<byte>
	{
		/// <summary>
		/// The one and only instance
		/// </summary>
		private static readonly EpsCellTReselectionUtraDescriptor OneAndOnlyInstance = new EpsCellTReselectionUtraDescriptor();

		/// <summary>
		/// Get the one and only instance
		/// </summary>
		public static EpsCellTReselectionUtraDescriptor Instance
		{
			// A single shared descriptor, created once at type initialisation.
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
            // Declares eight allowed values, 0 to 7, with no unit.
            Add(Unit.None,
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
			// Must stay equal to the limits in OnAddUnits, which are set separately.
			unitDescriptor.ValueRange.Set((byte)0, (byte)7);
		}
	}
}
