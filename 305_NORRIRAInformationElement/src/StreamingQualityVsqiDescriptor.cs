/*
 * Declares metadata for the VSQI streaming quality event, valued as a double, through attributes
 * and exposes a single shared descriptor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// descriptor for the StreamingQualityVsqi information element.
    /// </summary>
    [Description((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingQualityVsqi)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingQualityVsqi", PropertyAccessorType.Event)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Streaming)]
    [MiscCategory(MiscCategory.Streaming)]
    public sealed partial class StreamingQualityVsqiDescriptor : EventDescriptor<double>
    {
        /// <summary>
        /// Same text as the SinglePropertyAccessor name above.
        /// </summary>
        const string InformationElementName = "StreamingQualityVsqi";

        public static StreamingQualityVsqiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Set once when the type initializes; every Instance read returns it, so the descriptor is
        /// shared by all callers.
        /// </summary>
        static readonly StreamingQualityVsqiDescriptor OneAndOnlyInstance = new StreamingQualityVsqiDescriptor();
    }
}
