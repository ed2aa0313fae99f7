/*
 * Declares the singleton descriptor for the RRC connection reject event, tagged for WCDMA radio
 * links. Unlike the measurement-report descriptors it uses int as its type argument. It rebuilds
 * RrcConnectionRejectEvent instances from integer event contracts.
 */
namespace NORRIRA.InformationElement
{
	using DataModel;
	using Domain.Refinement;
	using Domain.Refinement.Contract;
	using IdentityRepository;
	using Refinement;
	using Refinement.Composer;
	using Refinement.Contract;
	using Refinement.InformationElement;

    [MiscCategory(MiscCategory.RadioLink)]
	[RadioTechnology(RadioTechnology.WCDMA)]
	[SinglePropertyAccessor]
	[Description(InformationElementIdentity.RrcConnectionRejectEvent)]
	[Group(Domain.Refinement.GroupCategory.Unknown)]
	[ContractType(typeof(EventContract<int>))]
	public sealed partial class RrcConnectionRejectEventDescriptor : EventDescriptor<int>
	{
		private static readonly RrcConnectionRejectEventDescriptor OneAndOnlyInstance;

		#region accessors

		public static RrcConnectionRejectEventDescriptor Instance => RrcConnectionRejectEventDescriptor.OneAndOnlyInstance;
		#endregion

		#region construction 

		static RrcConnectionRejectEventDescriptor() => (RrcConnectionRejectEventDescriptor.OneAndOnlyInstance) = (new RrcConnectionRejectEventDescriptor());
		#endregion

		/// <summary>
		/// The contract must be an EventContract&lt;int&gt;; any other type throws at the cast
		/// before the event is constructed.
		/// </summary>
		protected override InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract) =>
			new RrcConnectionRejectEvent((EventContract<int>)contract);
	}
}
