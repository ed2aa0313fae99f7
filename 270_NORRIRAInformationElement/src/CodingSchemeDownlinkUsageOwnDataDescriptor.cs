/*
 * Describes the GSM own-data downlink coding scheme usage element as one shared descriptor that
 * turns a generic contract into the typed element. Its attributes tie it to a
 * dictionary-of-int-to-double contract and to two composer dimensions: radio link at index 0 and
 * timeslot at index 1. FromContract depends on that contract type when it casts.
 */
namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    
    [ContractType(typeof(InformationElementContract<System.Collections.Generic.IDictionary<int, double>>))]
    [MiscCategory(MiscCategory.LowLevelData)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Composer, 0, InformationElementDimensionIdentity.UserDataRadioLinkId)]
    [Group(GroupCategory.Preamble)]
    [Description(InformationElementIdentity.CodingSchemeDownlinkUsageOwnData)]
    [MultidimensionalPropertyAccessor(PropertyAccessorType.Composer, 1, InformationElementDimensionIdentity.Timeslot)]
    [RadioTechnology(RadioTechnology.Gsm)]
    public sealed partial class CodingSchemeDownlinkUsageOwnDataDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Set once by the static constructor and returned by Instance; no other code here assigns
        /// it.
        /// </summary>
        private static readonly CodingSchemeDownlinkUsageOwnDataDescriptor OnlyInstance;
        
        public static CodingSchemeDownlinkUsageOwnDataDescriptor Instance
        {
            get
            {
                return OnlyInstance;
            }
        }

        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The direct cast throws InvalidCastException for any contract of another generic
            // type, so callers must pass the type named in the ContractType attribute.
            return new CodingSchemeDownlinkUsageOwnData((InformationElementContract<System.Collections.Generic.IDictionary<int, double>>)informationElementContract);
        }

        /// <summary>
        /// Runs once, before any static member of the type is first used, so Instance never returns
        /// null.
        /// </summary>
        static CodingSchemeDownlinkUsageOwnDataDescriptor()
        {
            OnlyInstance = new CodingSchemeDownlinkUsageOwnDataDescriptor();
        }
    }
}
