/*
 * Provides the single descriptor of the HttpPostTransferTime element. Its attributes carry the
 * element's identity, ComplexEventContract type and categories, and FromContract rebuilds
 * HttpPostTransferTime events from such contracts.
 */
using DM = NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HttpPostTransferTime)]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Get)]
    [ContractType(typeof(ComplexEventContract))]
    [DM.MeasurementCategory(DM.MeasurementCategory.VoiceAndDataServices)]
    [MiscCategory(MiscCategory.Test)]
    public sealed partial class HttpPostTransferTimeDescriptor :
        EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created by the static constructor and never reassigned, since it is static readonly.
        /// </summary>
        private static readonly HttpPostTransferTimeDescriptor OneAndOnlyInstance;

        static HttpPostTransferTimeDescriptor()
        {
            OneAndOnlyInstance = new HttpPostTransferTimeDescriptor();
        }

        public static HttpPostTransferTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Because the cast is unchecked, a contract of another type fails with
            // InvalidCastException instead of returning null.
            return new HttpPostTransferTime((ComplexEventContract)contract);
        }
    }

}
