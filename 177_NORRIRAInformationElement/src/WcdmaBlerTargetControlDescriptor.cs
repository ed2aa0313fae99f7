/*
 * Describes the WcdmaBlerTargetControl element as a default-category WCDMA measurement with byte
 * values. It registers a single unitless unit limited to 0 through 63 and recreates elements from
 * byte contracts. One instance, built at type initialization, is shared through Instance.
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
	[Description( WcdmaBlerTargetControlDescriptor.OneAndOnlyInstanceKey )]
	[RadioTechnology( IdentityRepository.RadioTechnology.WCDMA )]
	[ContractType(typeof(InformationElementContract<byte>))]
	public sealed partial class WcdmaBlerTargetControlDescriptor : ConcreteInformationElementDescriptor<Byte>
	{
		#region Methods

		/// <summary>
		/// The cast expects the byte contract named in ContractType; any other contract type throws
		/// InvalidCastException.
		/// </summary>
		protected override InformationElement FromContract( Domain.Refinement.Contract.InformationElementContract informationElementContract ) { return new WcdmaBlerTargetControl( (InformationElementContract<byte>)informationElementContract ); }
		protected override void OnAddUnits()
		{
			// The unit covers 0 to 63 inclusive and is both filterable and the default unit.
			Add( Unit.Empty, ( Byte ) 0, ( Byte ) 63, UnitOptions.IsFilterable | UnitOptions.IsDefault );
		}

		protected override void OnPrepareUnit( UnitDescriptor<byte> unitDescriptor )
		{
			// Repeats the 0 to 63 bounds registered in OnAddUnits, so the two must be kept in
			// step.
			unitDescriptor.ValueRange.Set( ( Byte ) 0, ( Byte ) 63 );
		}

		#endregion

		#region Properties

		public static WcdmaBlerTargetControlDescriptor Instance
		{
			get { return OneAndOnlyInstance; }
		}

		#endregion

		#region Fields

		private static readonly WcdmaBlerTargetControlDescriptor OneAndOnlyInstance = new WcdmaBlerTargetControlDescriptor();

		#endregion
	}
}
