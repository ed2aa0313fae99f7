/*
 * Describes the string-list element through one shared descriptor. Its attributes tie it to an
 * InformationElementContract<string[]> and to a collection accessor keyed by measurement id, and
 * FromContract rebuilds the element from such a contract.
 */
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.WcdmaIntraFrequencyMeasurementEventName)]
    [ContractType(typeof(InformationElementContract<string[]>))]
    [RadioTechnology(RadioTechnology.Wcdma)]
    [MiscCategory(MiscCategory.Protocol)]
    [Group(GroupCategory.ServingChannel)]
    [MultiplePropertyAccessor(PropertyAccessorType.Collection, InformationElementDimensionIdentity.MeasurementId)]
    public sealed partial class WcdmaIntraFrequencyMeasurementEventNameDescriptor
        : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created once by the static constructor, so every caller of Instance gets the same
        /// object.
        /// </summary>
        private static readonly WcdmaIntraFrequencyMeasurementEventNameDescriptor OneAndOnlyInstance;

        static WcdmaIntraFrequencyMeasurementEventNameDescriptor()
        {
            OneAndOnlyInstance = new WcdmaIntraFrequencyMeasurementEventNameDescriptor();
        }

        public static WcdmaIntraFrequencyMeasurementEventNameDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected override NORRIRA.Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {
            // The cast must match the ContractType attribute; a contract with another type
            // argument throws InvalidCastException here.
            return new WcdmaIntraFrequencyMeasurementEventName((InformationElementContract<string[]>)informationElementContract);
        }
    }
}
