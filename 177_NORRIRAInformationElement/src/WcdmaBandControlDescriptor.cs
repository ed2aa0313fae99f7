/*
 * Describes the WcdmaBandControl information element to the refinement framework. The attributes
 * mark it as a WCDMA configuration measurement whose values come from MobileBehaviorModified. The
 * overrides register one unitless unit with its value range and rebuild the element from a stored
 * contract. One shared instance, created at type initialization, is exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[DataModel.MeasurementCategory( DataModel.MeasurementCategory.Configuration )]
	[Refinement.InformationElement.MiscCategory( Domain.Refinement.MiscCategory.Observation | Domain.Refinement.MiscCategory.Summary | Domain.Refinement.MiscCategory.DefaultPropertyGridLayout | Domain.Refinement.MiscCategory.DefaultValueTable )]
	[Refinement.InformationElement.Group( Domain.Refinement.GroupCategory.All )]
	[Refinement.InformationElement.SinglePropertyAccessor( PropertyAccessorType.Get )]
	[Description( WcdmaBandControlDescriptor.OneAndOnlyInstanceKey )]
	[RadioTechnology( IdentityRepository.RadioTechnology.WCDMA )]
	[ContainedEnumeration( typeof( MobileBehaviorModified ) )]
    [ContractType(typeof(InformationElementContract<byte>))]
	public sealed partial class WcdmaBandControlDescriptor : ConcreteInformationElementDescriptor<Int32>
	{
		#region Methods

		/// <summary>
		/// The cast expects the byte-valued contract named by the ContractType attribute; any other
		/// contract type throws InvalidCastException.
		/// </summary>
		protected override InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract contract ) { return new WcdmaBandControl( (InformationElementContract<byte>)contract ); }
		protected override void OnAddUnits()
		{
			// Registers the only unit, with no physical unit, spanning Invalid (0) to Active (2),
			// and marks it filterable and default.
			Add( Unit.Empty, ( Int32 ) MobileBehaviorModified.Invalid, ( Int32 ) MobileBehaviorModified.Active, UnitOptions.IsFilterable | UnitOptions.IsDefault );
		}

		protected override void OnPrepareUnit( UnitDescriptor<Int32> unitDescriptor )
		{
			// Sets the same 0 to 2 bounds on the prepared unit descriptor, so this must change
			// together with OnAddUnits.
			unitDescriptor.ValueRange.Set( ( Int32 ) MobileBehaviorModified.Invalid, ( Int32 ) MobileBehaviorModified.Active );
		}

		#endregion

		#region Properties

		public static WcdmaBandControlDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#endregion

		#region Fields

		private static readonly WcdmaBandControlDescriptor OneAndOnlyInstance = new WcdmaBandControlDescriptor();

		#endregion
	}
}
