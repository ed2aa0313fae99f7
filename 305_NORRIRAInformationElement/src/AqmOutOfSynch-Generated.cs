/*
 * Defines AqmOutOfSynch, an event that carries no value, in three partial parts: an empty text
 * form, a conversion to NoValueEventContract, and the single shared descriptor that rebuilds the
 * event from a contract's time and provider identity alone.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;    

    public sealed partial class AqmOutOfSynch : Event<AqmOutOfSynch, NotApplicable>
    {
        /// <summary>
        /// There is no value to show, so the text is always empty.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }		
    }
}

namespace NORRIRA.InformationElement
{
    using System.ComponentModel;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    public sealed partial class AqmOutOfSynch : Event<AqmOutOfSynch, NotApplicable>
    {
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            // Only this event is handed over; with NotApplicable as the value there is nothing
            // else to put in the contract.
            return new NoValueEventContract(this);
        }
    }
}

namespace NORRIRA.InformationElement
{

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using NORRIRA.Refinement.Contract;
    
    // Mended: 214 gives GCR_WCDMA_FDD the value of GCDR_WCDMA_FDD (Wcdma), which the list gives already; the repeat made the
    // descriptor throw DuplicateCategoryNotAllowed.
    //[RadioTechnologyAttribute(RadioTechnology.GCR_WCDMA_FDD)]
    [MeasurementCategory(MeasurementCategory.CallStatistics)]
    [Description(InformationElementIdentity.AqmOutOfSynch)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_1xEVDO)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_GPRS)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_WCDMA_FDD)]
    [RadioTechnologyAttribute(RadioTechnology.GCDR_cdmaOne)]
    // Mended: 214 gives GCR_cdmaOne the value of GCDR_cdmaOne (Cdma), which the list gives already; the repeat made the
    // descriptor throw DuplicateCategoryNotAllowed.
    //[RadioTechnologyAttribute(RadioTechnology.GCR_cdmaOne)]
    [SinglePropertyAccessor]
    [MiscCategory(MiscCategory.GsmWcdmaCallControl)]
    [Refinement.Contract.ContractType(typeof(NoValueEventContract))]
    [GroupAttribute(GroupCategory.Default)]
	public sealed partial class AqmOutOfSynchDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once for the type and returned by every call to Instance.
        /// </summary>
        private static readonly AqmOutOfSynchDescriptor OneAndOnlyInstance = new AqmOutOfSynchDescriptor();
		
		public static AqmOutOfSynchDescriptor Instance		
		{
			get
			{
				return AqmOutOfSynchDescriptor.OneAndOnlyInstance;
			}
		}

		protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
		{
			// No cast is made: Time and ProviderInstanceIdentity come from the base contract type,
			// so any contract yields an event, with the provider identity wrapped in a new
			// ProviderCompoundIdentity.
			return new AqmOutOfSynch(contract.Time, new ProviderCompoundIdentity(contract.ProviderInstanceIdentity));
		}
	}
}
