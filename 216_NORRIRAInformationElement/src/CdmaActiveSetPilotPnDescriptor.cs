/*
 * Describes the CDMA active-set pilot PN element through one shared descriptor from Instance,
 * built by the static constructor. Unlike the code channel descriptors, it also names
 * InformationElementContract<Int16?[]> as its contract type and rebuilds elements from such
 * contracts, as the counterpart of CdmaActiveSetPilotPn.ToContract. Values are Int16 numbers
 * limited to 0–511, with indexed access along the ActiveSet dimension.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
	[NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.CdmaBase| NORRIRA.IdentityRepository.RadioTechnology.CdmaActiveSet)]
	[NORRIRA.Domain.Refinement.Description(IdentityRepository.InformationElementIdentity.CdmaActiveSetPilotPn)]
	[NORRIRA.DataModel.MeasurementCategory(NORRIRA.DataModel.MeasurementCategory.Main)]
	[NORRIRA.Refinement.InformationElement.MultiplePropertyAccessor(NORRIRA.Domain.Refinement.PropertyAccessorType.Indexed, NORRIRA.Refinement.InformationElement.InformationElementDimensionIdentity.ActiveSet)]
	[NORRIRA.Refinement.InformationElement.Group(NORRIRA.Domain.Refinement.GroupCategory.Uncategorized)]
	[NORRIRA.Refinement.InformationElement.MiscCategory(NORRIRA.Domain.Refinement.MiscCategory.Network)]
	[NORRIRA.Refinement.Contract.ContractType(typeof(NORRIRA.Refinement.Contract.InformationElementContract<System.Int16?[]>))]
	[NORRIRA.DataModel.RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.Cdma)]
	public sealed partial class CdmaActiveSetPilotPnDescriptor : NORRIRA.Refinement.InformationElement.ConcreteInformationElementDescriptor<System.Int16>
	{
		#region Constructors and Finalizer
		#endregion
		
		#region Singleton
		/// <summary>
		/// Set once by the static constructor and readonly, so every read of Instance returns this
		/// object.
		/// </summary>
		private static readonly CdmaActiveSetPilotPnDescriptor OneAndOnlyInstance;
		static CdmaActiveSetPilotPnDescriptor()
		{
			OneAndOnlyInstance = new CdmaActiveSetPilotPnDescriptor();
		}
		
		public static CdmaActiveSetPilotPnDescriptor Instance
		{
			get
			{
				return OneAndOnlyInstance;
			}
		}
		#endregion
		
		#region Methods
		#region Protected methods
		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
		{
			// The cast assumes the contract type named in the ContractType attribute; any other
			// contract type makes it throw InvalidCastException.
			return new CdmaActiveSetPilotPn((Refinement.Contract.InformationElementContract<short?[]>)contract);
		}
		
		protected override void OnAddUnits()
		{
			// Registers Number with bounds 0 and 511, giving 512 distinct values.
			this.Add(NORRIRA.DataModel.Unit.Number, (System.Int16)(0), (System.Int16)(511), DataModel.UnitOptions.Default);
		}
		
		protected override void OnPrepareUnit(NORRIRA.Refinement.InformationElement.UnitDescriptor<System.Int16> unitDescriptor)
		{
			// Keeps the same 0–511 bounds as OnAddUnits, so the two must be changed together.
			unitDescriptor.ValueRange.Set((System.Int16)(0), (System.Int16)(511));
		}
		#endregion
		#endregion
		 
	}
}
