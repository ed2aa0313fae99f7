/*
 * Completes AqmSessionFailure with its contract conversion and defines its single shared
 * descriptor; the event's data builds a ComplexEventContract, and the descriptor casts a received
 * contract back to that type to rebuild the event.
 */
namespace NORRIRA.InformationElement
{
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class AqmSessionFailure : Event<AqmSessionFailure, AqmSessionInformation>
    {
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Value.Data is handed this event and must produce a ComplexEventContract for
            // FromContract's cast to succeed.
            return Value.Data.ToContract(this);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;
    
    [MeasurementCategory(MeasurementCategory.CallStatistics)]
    [GroupAttribute(GroupCategory.Default)]
    [Description(InformationElementIdentity.AqmSessionFailure)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.BenchmarkingRoute)]
    [Refinement.Contract.ContractType(typeof(ComplexEventContract))]
	public sealed partial class AqmSessionFailureDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once for the type; Instance always returns this object.
        /// </summary>
        private static readonly AqmSessionFailureDescriptor OneAndOnlyInstance = new AqmSessionFailureDescriptor();
		
		public static AqmSessionFailureDescriptor Instance		
		{
			get
			{
				return AqmSessionFailureDescriptor.OneAndOnlyInstance;
			}
		}

		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
		{
			// Any other contract type makes this cast throw InvalidCastException rather than
			// returning null.
			return new AqmSessionFailure((ComplexEventContract)contract);
		}
	}
}
