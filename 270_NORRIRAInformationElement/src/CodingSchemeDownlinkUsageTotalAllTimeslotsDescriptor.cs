/*
 * Provides the one shared descriptor for the GSM total downlink coding scheme usage over all
 * timeslots, and builds that element from a nullable-double-array contract. Unlike the own-data
 * descriptor, it declares a single composer dimension, the radio link.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    
    [ContractType(typeof(InformationElementContract<double?[]>))]
    [MiscCategory(MiscCategory.LowLevelData)]
    [Group(GroupCategory.Preamble)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [Description(InformationElementIdentity.CodingSchemeDownlinkUsageTotalAllTimeslots)]
    [MultiplePropertyAccessor(PropertyAccessorType.Composer, InformationElementDimensionIdentity.UserDataRadioLinkId)]
    public sealed partial class CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor : PercentageDescriptorBase
    {
        private static readonly CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor OnlyInstance;
        
        public static CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The direct cast throws InvalidCastException for any contract that is not
            // InformationElementContract<double?[]>, which matches the ContractType attribute.
            return new CodingSchemeDownlinkUsageTotalAllTimeslots((InformationElementContract<double?[]>)informationElementContract);
        }
        
        /// <summary>
        /// Runs once before the type is first used, so Instance is already set when read.
        /// </summary>
        static CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor()
        {
            OnlyInstance = new CodingSchemeDownlinkUsageTotalAllTimeslotsDescriptor();
        }
    }
}
