/*
 * Describes the intra-frequency event-criteria element to the framework through its attributes,
 * including its range dimension, and rebuilds criteria elements from string-array contracts. One
 * shared instance is exposed through Instance.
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
    [MultiplePropertyAccessor (PropertyAccessorType.NonStandardised, InformationElementDimensionIdentity.WcdmaIntraFrequencyMeasurementEventCriteriaRange)]
    [ContractType (typeof (InformationElementContract<string[]>))]
    [MiscCategory (MiscCategory.Unclassified)]
    [Description (InformationElementIdentity.WcdmaIntraFrequencyMeasurementEventCriteria)]
    [Group (GroupCategory.BuiltinGroup)]
    public sealed partial class WcdmaIntraFrequencyMeasurementEventCriteriaDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// This field is created once, when the class is initialised, and every call to Instance
        /// returns it.
        /// </summary>
        private static readonly WcdmaIntraFrequencyMeasurementEventCriteriaDescriptor OneAndOnlyInstance = new WcdmaIntraFrequencyMeasurementEventCriteriaDescriptor ();

        public static WcdmaIntraFrequencyMeasurementEventCriteriaDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract (InformationElementContract informationElementContract)
        {
            // The cast must agree with the ContractType attribute. A contract of another runtime
            // type throws InvalidCastException here.
            return new WcdmaIntraFrequencyMeasurementEventCriteria ((InformationElementContract<string[]>)informationElementContract);
        }
    }
}
