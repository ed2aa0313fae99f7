/*
 * Describes the intra-frequency cells element to the framework through its attributes and rebuilds
 * cells elements from single-string contracts. A single shared instance is exposed through
 * Instance.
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
    [SinglePropertyAccessor (PropertyAccessorType.NonStandardised)]
    [ContractType (typeof (InformationElementContract<string>))]
    [MiscCategory (MiscCategory.Unclassified)]
    [Description (InformationElementIdentity.WcdmaIntraFrequencyMeasurementCells)]
    [Group (GroupCategory.BuiltinGroup)]
    public sealed partial class WcdmaIntraFrequencyMeasurementCellsDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// The field is static readonly, so this one instance lives for the whole run.
        /// </summary>
        private static readonly WcdmaIntraFrequencyMeasurementCellsDescriptor OneAndOnlyInstance = new WcdmaIntraFrequencyMeasurementCellsDescriptor ();

        public static WcdmaIntraFrequencyMeasurementCellsDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract (InformationElementContract informationElementContract)
        {
            // This cast expects the string contract named in ContractType. Any other contract type
            // throws InvalidCastException here.
            return new WcdmaIntraFrequencyMeasurementCells ((InformationElementContract<string>)informationElementContract);
        }
    }
}
