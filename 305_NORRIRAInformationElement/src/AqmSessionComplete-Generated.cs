/*
 * Defines the AqmSessionComplete event over an AqmSessionInformation value in three partial parts:
 * text and exported properties that read fields of that information, a contract built by the
 * information's data, and the single shared descriptor that turns a ComplexEventContract back into
 * the event. AqmSessionFailure wraps the same information type and adds SubCause;
 * AqmSessionComposer has the methods that create both.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.Misc;

    public sealed partial class AqmSessionComplete : Event<AqmSessionComplete, AqmSessionInformation>
    {
        /// <summary>
        /// The text comes entirely from the information's own ToString.
        /// </summary>
        public override string ToString()
        {
            return Value.ToString();
        }   
        
        /// <summary>
        /// Each exported property reads Value on every access and keeps no state of its own.
        /// </summary>
        [ExportedProperty]
        public String PhoneNumber
        {
            get { return Value.PhoneNumber; }
        } 

        [ExportedProperty]
		public String LogIndex
        {
            get { return Value.LogIndex; }
        }               

        [ExportedProperty]
		public UtcTime SynchTime
        {
            get { return Value.SynchTime; }
        }               

        /// <summary>
        /// Null when the information carries no measurement type.
        /// </summary>
        [ExportedProperty]
		public Nullable<NORRIRA.Business.MeasurementType> MeasurementType
        {
            get { return Value.MeasurementType; }
        }               

        [ExportedProperty]
        public String OtherPartyPhoneNumber
        {
            get { return Value.OtherPartyPhoneNumber; }
        }		
    }
}

namespace NORRIRA.InformationElement
{
    using System;
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class AqmSessionComplete : Event<AqmSessionComplete, AqmSessionInformation>
    {
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Value.Data is handed this event and must yield a ComplexEventContract, since
            // FromContract below casts to that type.
            return Value.Data.ToContract(this);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Utility.Event.Misc;
    using NORRIRA.Refinement.Contract;

    [MeasurementCategory(MeasurementCategory.CallStatistics)]
    [GroupAttribute(GroupCategory.Default)]
    [Description(InformationElementIdentity.AqmSessionComplete)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.BenchmarkingRoute)]
    [Refinement.Contract.ContractType(typeof(ComplexEventContract))]
	public sealed partial class AqmSessionCompleteDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once for the type; Instance always returns it.
        /// </summary>
        private static readonly AqmSessionCompleteDescriptor OneAndOnlyInstance = new AqmSessionCompleteDescriptor();
		
		public static AqmSessionCompleteDescriptor Instance		
		{
			get
			{
				return AqmSessionCompleteDescriptor.OneAndOnlyInstance;
			}
		}

		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
		{
			// Any contract type other than ComplexEventContract makes the cast throw
			// InvalidCastException.
			return new AqmSessionComplete((ComplexEventContract)contract);
		}
	}
}
