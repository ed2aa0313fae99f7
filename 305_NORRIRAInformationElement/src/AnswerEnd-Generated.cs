/*
 * Defines the AnswerEnd event in three partial parts: one shows the wrapped AnswerEndInformation
 * as text and exported properties, one turns the event into a contract through its data, and one
 * is the single shared descriptor that turns a ComplexEventContract back into an AnswerEnd. The
 * round trip relies on Value.Data producing the contract type the descriptor casts to.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.ComponentModel;

    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility.Event.CallControl;    

    public sealed partial class AnswerEnd : Event<AnswerEnd, AnswerEndInformation>
    {
        public override string ToString()
        {
            return Value.ToString();
        }		

        /// <summary>
        /// Exported properties read straight from Value on each access and keep no state of their
        /// own.
        /// </summary>
        [ExportedProperty]
        public ServiceStatus ServiceStatus
        {
            get { return Value.ServiceStatus; }
        }

        [ExportedProperty]
        public Int32 CallIndex
        {
            get { return Value.CallIndex; }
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
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class AnswerEnd : Event<AnswerEnd, AnswerEndInformation>
    {
        /// <summary>
        /// Building the contract is left to Value.Data, which is handed this event; the
        /// descriptor's FromContract expects the result to be a ComplexEventContract.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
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
    using NORRIRA.Refinement.Utility.Event.CallControl;
    using NORRIRA.Refinement.Contract;
    
    [Description(InformationElementIdentity.AnswerEnd)]
    [MiscCategory(MiscCategory.Phone)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_1xEVDO)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_GPRS)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_WCDMA_FDD)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_cdmaOne)]
    // Mended: 214 gives GCR_WCDMA_FDD the value of GCDR_WCDMA_FDD (Wcdma), which the list gives already; the repeat made the
    // descriptor throw DuplicateCategoryNotAllowed.
    //[RadioTechnologyAttribute(RadioTechnology.GCR_WCDMA_FDD)]
    [SinglePropertyAccessor]
    [Refinement.Contract.ContractType(typeof(ComplexEventContract))]
	public sealed partial class AnswerEndDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once for the type; Instance always returns this same object.
        /// </summary>
        private static readonly AnswerEndDescriptor OneAndOnlyInstance = new AnswerEndDescriptor();
		
		public static AnswerEndDescriptor Instance		
		{
			get
			{
				return AnswerEndDescriptor.OneAndOnlyInstance;
			}
		}

		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
		{
			// A contract of any type other than ComplexEventContract makes this cast throw
			// InvalidCastException.
			return new AnswerEnd((ComplexEventContract)contract);
		}
	}
}
