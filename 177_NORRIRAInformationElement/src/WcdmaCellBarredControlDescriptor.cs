/*
 * Describes the WcdmaCellBarredControl element to the framework as a WCDMA, default-category
 * measurement whose values come from MobileBehaviorModified and whose contracts carry Int32. It
 * registers one unitless unit whose bounds come from CellBarredBehavior. A single instance,
 * created at type initialization, is kept behind Instance.
 */
namespace NORRIRA.InformationElement
{
using NORRIRA.Refinement.Utility;

	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Domain.Refinement;
	using NORRIRA.Refinement.Contract;
	using NORRIRA.Refinement.InformationElement;

	[DataModel.MeasurementCategory( DataModel.MeasurementCategory.Default )]
	[Refinement.InformationElement.MiscCategory( Domain.Refinement.MiscCategory.Observation | Domain.Refinement.MiscCategory.Summary | Domain.Refinement.MiscCategory.DefaultPropertyGridLayout | Domain.Refinement.MiscCategory.DefaultValueTable )]
	[Refinement.InformationElement.Group( Domain.Refinement.GroupCategory.All )]
	[Refinement.InformationElement.SinglePropertyAccessor( PropertyAccessorType.Get )]
	[Description( WcdmaCellBarredControlDescriptor.OneAndOnlyInstanceKey )]
	[RadioTechnology( IdentityRepository.RadioTechnology.WCDMA )]
	[ContainedEnumeration( typeof( MobileBehaviorModified ) )]
	[ContractType(typeof(InformationElementContract<Int32>))]
	public sealed partial class WcdmaCellBarredControlDescriptor : ConcreteInformationElementDescriptor<Byte>
	{
		#region Methods

		/// <summary>
		/// Rebuilds the element from an Int32 contract, the type named by ContractType and produced
		/// by WcdmaCellBarredControl.ToContract.
		/// </summary>
		protected override InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract ) { return new WcdmaCellBarredControl( (InformationElementContract<Int32>)informationElementContract ); }
		protected override void OnAddUnits()
		{
			// The unit spans CellBarredBehavior.Invalid (0) to Barred (1), both cast to byte, and
			// is filterable and the default unit.
			Add( Unit.Empty, ( Byte ) CellBarredBehavior.Invalid, ( Byte ) CellBarredBehavior.Barred, UnitOptions.IsFilterable | UnitOptions.IsDefault );
		}

		protected override void OnPrepareUnit( UnitDescriptor<byte> unitDescriptor )
		{
			// Applies the same 0 to 1 bounds to the prepared unit descriptor, so this must match
			// OnAddUnits.
			unitDescriptor.ValueRange.Set( ( Byte ) CellBarredBehavior.Invalid, ( Byte ) CellBarredBehavior.Barred );
		}

		#endregion

		#region Properties

		public static WcdmaCellBarredControlDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#endregion

		#region Fields

		private static readonly WcdmaCellBarredControlDescriptor OneAndOnlyInstance = new WcdmaCellBarredControlDescriptor();

		#endregion
	}
}
