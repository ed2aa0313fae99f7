/*
 * Describes the inter-RAT event-criteria element to the framework through its attributes and
 * rebuilds criteria elements from string-array contracts. One shared instance is created when the
 * class is initialised, and Instance returns it.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [RadioTechnology (RadioTechnology.Wcdma)]
    [MultiplePropertyAccessor (PropertyAccessorType.NonStandardised, InformationElementDimensionIdentity.WcdmaInterRatMeasurementEventCriteriaRange)]
    [ContractType (typeof (InformationElementContract<string[]>))]
    [MiscCategory (MiscCategory.Unclassified)]
    [Description (InformationElementIdentity.WcdmaInterRatMeasurementEventCriteria)]
    [Group (GroupCategory.BuiltinGroup)]
    public sealed partial class WcdmaInterRatMeasurementEventCriteriaDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Because this field is static readonly, every caller of Instance gets the same object.
        /// </summary>
        private static readonly WcdmaInterRatMeasurementEventCriteriaDescriptor OneAndOnlyInstance = new WcdmaInterRatMeasurementEventCriteriaDescriptor ();

        public static WcdmaInterRatMeasurementEventCriteriaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract (InformationElementContract informationElementContract)
        {
            // This cast matches the ContractType attribute above. A contract of any other runtime
            // type makes the cast throw InvalidCastException.
            return new WcdmaInterRatMeasurementEventCriteria ((InformationElementContract<string[]>)informationElementContract);
        }
    }
}
