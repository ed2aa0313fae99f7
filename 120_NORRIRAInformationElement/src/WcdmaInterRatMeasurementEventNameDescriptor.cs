/*
 * Describes the inter-RAT event-name element to the framework through its attributes and rebuilds
 * name elements from string-array contracts. A single shared instance is exposed through Instance.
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
    [Description (InformationElementIdentity.WcdmaInterRatMeasurementEventName)]
    [Group (GroupCategory.BuiltinGroup)]
    public sealed partial class WcdmaInterRatMeasurementEventNameDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The field is created once, during type initialisation, and is never replaced.
        /// </summary>
        private static readonly WcdmaInterRatMeasurementEventNameDescriptor OneAndOnlyInstance = new WcdmaInterRatMeasurementEventNameDescriptor ();

        public static WcdmaInterRatMeasurementEventNameDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract (InformationElementContract informationElementContract)
        {
            // This cast expects the string-array contract named in ContractType. Any other
            // contract type throws InvalidCastException here.
            return new WcdmaInterRatMeasurementEventName ((InformationElementContract<string[]>)informationElementContract);
        }
    }
}
