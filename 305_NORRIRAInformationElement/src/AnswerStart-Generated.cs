/*
 * Defines the AnswerStart event, whose whole value is a call index, in three partial parts: a text
 * and exported-property view of that index, a conversion to an EventContract<Int32>, and the
 * single shared descriptor that turns such a contract back into an AnswerStart. Unlike AnswerEnd,
 * the contract is built here rather than by the value's data.
 */
namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class AnswerStart : Event<AnswerStart, Int32>
    {
        public override string ToString()
        {
            // Invariant culture keeps the text the same in every locale; a value of 3 gives
            // "CallIndex: 3".
            return string.Format(System.Globalization.CultureInfo.InvariantCulture, "CallIndex: {0}", Value);
        }
		        
        [ExportedProperty]
        public Int32 CallIndex
        {
            get { return Value; }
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

    public sealed partial class AnswerStart : Event<AnswerStart, Int32>
    {
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // The lambda captures this event and reads Value each time it is invoked, not once
            // here.
            return new EventContract<Int32>(this, () => Value);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Contract;
    
    [Description(InformationElementIdentity.AnswerStart)]
    [MiscCategory(MiscCategory.Phone)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_1xEVDO)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_GPRS)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_WCDMA_FDD)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_cdmaOne)]
    // Mended: 214 gives GCR_WCDMA_FDD the value of GCDR_WCDMA_FDD (Wcdma), which the list gives already; the repeat made the
    // descriptor throw DuplicateCategoryNotAllowed.
    //[RadioTechnologyAttribute(RadioTechnology.GCR_WCDMA_FDD)]
    [SinglePropertyAccessor]
	[Refinement.Contract.ContractType(typeof(EventContract<Int32>))]
    public sealed partial class AnswerStartDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Built once for the type; Instance hands out this object.
        /// </summary>
        private static readonly AnswerStartDescriptor OneAndOnlyInstance = new AnswerStartDescriptor();
		
		public static AnswerStartDescriptor Instance		
		{
			get
			{
				return AnswerStartDescriptor.OneAndOnlyInstance;
			}
		}

		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
		{
			// The cast expects EventContract<Int32>, matching what ToContract creates and the
			// ContractType attribute names; another type throws InvalidCastException.
			return new AnswerStart((EventContract<Int32>)contract);
		}
	}
}
