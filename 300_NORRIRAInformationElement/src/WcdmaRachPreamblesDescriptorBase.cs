/*
 * Shared base for the byte-valued WCDMA RACH preamble descriptors, used by both the MaxPreambles
 * and TransmittedPreambles descriptors. Its attributes tag them as serving-cell access-layer
 * measurements, and it limits their single unit to 0 through 64.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	[RadioTechnology(RadioTechnology.WCDMA)]
	[MeasurementCategory(MeasurementCategory.Serving)]
	[MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.AccessLayer)]
	[Group(GroupCategory.Primary)]
	[SinglePropertyAccessor(PropertyAccessorType.GetProperty)]
	public abstract class WcdmaRachPreamblesDescriptorBase : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<byte>
	{
		protected WcdmaRachPreamblesDescriptorBase(string longDescription)
			: base(longDescription)
		{
		}

		/// <summary>
		/// Because this is sealed, every derived descriptor keeps this one selectable default unit.
		/// </summary>
		protected sealed override void OnAddUnits()
		{
			Add(Unit.None, 0, 64, UnitOptions.Selectable | UnitOptions.Default);
		}

		/// <summary>
		/// The value range repeats the 0 to 64 bounds registered in OnAddUnits.
		/// </summary>
		protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
		{
			unitDescriptor.ValueRange.Set(0, 64);
		}
	}
}
