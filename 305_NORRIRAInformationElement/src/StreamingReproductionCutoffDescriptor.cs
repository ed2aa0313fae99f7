/*
 * Declares metadata for the reproduction cutoff event, which carries no value beyond its time and
 * source, and exposes one shared descriptor instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Metadata for the <see cref="StreamingReproductionCutoff"/> information element.
    /// </summary>
    [Description((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingReproductionCutoff)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingReproductionCutoff", PropertyAccessorType.Event)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Streaming)]
    [MiscCategory(MiscCategory.Streaming)]
    public sealed partial class StreamingReproductionCutoffDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Matches the accessor name given in the SinglePropertyAccessor attribute.
        /// </summary>
        const string InformationElementName = "StreamingReproductionCutoff";

        public static StreamingReproductionCutoffDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Created once at type initialization, so Instance returns the same descriptor on every
        /// call.
        /// </summary>
        static readonly StreamingReproductionCutoffDescriptor OneAndOnlyInstance = new StreamingReproductionCutoffDescriptor();
    }
}
