/*
 * Describes the HttpPostIpServiceSetupTime information element through its attributes and rebuilds
 * HttpPostIPServiceSetupTime events from ComplexEventContract instances. One shared instance is
 * created in the static constructor and exposed through Instance.
 */
using DM = NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Services;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.HttpPostIpServiceSetupTime)]
    [SinglePropertyAccessor(int.MaxValue, "HttpPostIPServiceSetupTime", PropertyAccessorType.Get)]
    [ContractType(typeof(ComplexEventContract))]
    [DM.MeasurementCategory(DM.MeasurementCategory.VoiceAndDataServices)]
    [MiscCategory(MiscCategory.Test)]
    public sealed partial class HttpPostIPServiceSetupTimeDescriptor :
        EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Same text as the name given to SinglePropertyAccessor on this class.
        /// </summary>
        private const string InformationElementName = "HttpPostIPServiceSetupTime";

        private static readonly HttpPostIPServiceSetupTimeDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Runs once for the type before its first use, so Instance never returns null.
        /// </summary>
        static HttpPostIPServiceSetupTimeDescriptor()
        {
            OneAndOnlyInstance = new HttpPostIPServiceSetupTimeDescriptor();
        }

        public static HttpPostIPServiceSetupTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract contract)
        {
            // Direct cast: a contract of any other type throws InvalidCastException.
            return new HttpPostIPServiceSetupTime((ComplexEventContract)contract);
        }
    }
}
