/*
 * Describes the WcdmaSectorControl element as a WCDMA, default-category measurement with
 * MobileBehaviorModified values and Int32 contracts. It registers one unitless byte unit bounded
 * by Invalid and Ordered and rebuilds elements from contracts. One instance, created at type
 * initialization, is shared through Instance.
 */
namespace NORRIRA.InformationElement
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[DataModel.MeasurementCategory( DataModel.MeasurementCategory.Default )]
	[Refinement.InformationElement.MiscCategory( Domain.Refinement.MiscCategory.Observation | Domain.Refinement.MiscCategory.Summary | Domain.Refinement.MiscCategory.DefaultPropertyGridLayout | Domain.Refinement.MiscCategory.DefaultValueTable )]
	[Refinement.InformationElement.Group( Domain.Refinement.GroupCategory.All )]
	[Refinement.InformationElement.SinglePropertyAccessor( PropertyAccessorType.Get )]
	[Description( WcdmaSectorControlDescriptor.OneAndOnlyInstanceKey )]
	[RadioTechnology( IdentityRepository.RadioTechnology.WCDMA )]
	[ContainedEnumeration( typeof( MobileBehaviorModified ) )]
	[ContractType(typeof(InformationElementContract<Int32>))]
	public sealed partial class WcdmaSectorControlDescriptor : ConcreteInformationElementDescriptor<Byte>
	{
		#region Methods

        protected sealed override void OnAddUnits()
		{
			// The single unit spans Invalid (0) to Ordered (1), both cast to byte, and is
			// filterable and the default unit.
			Add( Unit.Empty, ( Byte ) MobileBehaviorModified.Invalid, ( Byte ) MobileBehaviorModified.Ordered, UnitOptions.IsFilterable | UnitOptions.IsDefault );
		}

		protected override void OnPrepareUnit( UnitDescriptor<byte> unitDescriptor )
		{
            // Sets the same 0 to 1 bounds on the prepared unit descriptor, so this must stay in
            // step with OnAddUnits.
            unitDescriptor.ValueRange.Set((Byte)MobileBehaviorModified.Invalid, (Byte)MobileBehaviorModified.Ordered);
		}

		/// <summary>
		/// Expects the Int32 contract that WcdmaSectorControl.ToContract creates; any other
		/// contract type fails the cast.
		/// </summary>
		protected override InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract ) { return new WcdmaSectorControl( (InformationElementContract<Int32>)informationElementContract ); }
		#endregion

		#region Properties

		public static WcdmaSectorControlDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#endregion

		#region Fields

		private static readonly WcdmaSectorControlDescriptor OneAndOnlyInstance = new WcdmaSectorControlDescriptor();

		#endregion
	}
}
