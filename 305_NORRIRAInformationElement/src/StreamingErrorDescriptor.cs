/*
 * Declares streaming error metadata through attributes and exposes a single shared descriptor
 * instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Metadata for the <see cref="StreamingError"/> information element.
    /// </summary>
    [Description((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingError)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingError", PropertyAccessorType.Event)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Streaming)]
    [MiscCategory(MiscCategory.Streaming)]
    public sealed partial class StreamingErrorDescriptor : EventDescriptor<NotApplicable>
    {
        /// <summary>
        /// Matches the property accessor name in the SinglePropertyAccessor attribute above.
        /// </summary>
        const string InformationElementName = "StreamingError";

        /// <summary>
        /// Read-only access point to the shared descriptor.
        /// </summary>
        public static StreamingErrorDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Initialized once with the type, so every read of Instance returns this same object.
        /// </summary>
        static readonly StreamingErrorDescriptor OneAndOnlyInstance = new StreamingErrorDescriptor();
    }
}
