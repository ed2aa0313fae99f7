/*
 * Describes the streaming end event to the refinement framework through its attributes, rebuilds
 * StreamingEnd objects from stored contracts, and exposes one shared descriptor instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Metadata for the <see cref="StreamingEnd"/> information element.
    /// </summary>
    [Description((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingEnd)]
    [ContractType(typeof(ComplexEventContract))]
    [SinglePropertyAccessor(int.MaxValue, "Event information", PropertyAccessorType.Event)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Streaming)]
    [MiscCategory(MiscCategory.Streaming)]
    public sealed partial class StreamingEndDescriptor : EventDescriptor<NotApplicable>
    {
        public static StreamingEndDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override Domain.Refinement.InformationElement FromContract(Domain.Refinement.Contract.InformationElementContract contract)
        {
            // The cast assumes the ComplexEventContract type named in the ContractType attribute;
            // any other contract type throws an InvalidCastException here.
            return new StreamingEnd((ComplexEventContract)contract);
        }

        /// <summary>
        /// Created once at type initialization, so Instance always returns this object.
        /// </summary>
        static readonly StreamingEndDescriptor OneAndOnlyInstance = new StreamingEndDescriptor();
    }
}
