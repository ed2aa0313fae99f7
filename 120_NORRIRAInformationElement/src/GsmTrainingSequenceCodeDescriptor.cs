/*
 * Describes the GSM training sequence code information element, a byte value that
 * GsmServingChannelComposer emits through CreateTrainingSequenceCodeIfChanged, and tags it with
 * the GsmTchTrainingSequenceCode identity, GSM radio technology and serving-channel category;
 * callers share one static instance.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// GSM Training Sequence Code information element descriptor
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.OneAndOnly)]
    [Description(InformationElementIdentity.GsmTchTrainingSequenceCode)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.ServingChannel)]
    public sealed partial class GsmTrainingSequenceCodeDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Assigned once by the static initializer and, being readonly, never reassigned
        /// afterwards.
        /// </summary>
        private static readonly GsmTrainingSequenceCodeDescriptor OneAndOnlyInstance =
            new GsmTrainingSequenceCodeDescriptor();

        /// <summary>
        /// Gets the one and only instance.
        /// </summary>
        /// <value>The instance.</value>
        public static GsmTrainingSequenceCodeDescriptor Instance
        {
            // Always returns the readonly field.
            get { return OneAndOnlyInstance; }
        }
    }
}
