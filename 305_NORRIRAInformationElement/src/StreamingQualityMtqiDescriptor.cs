/*
 * Declares metadata for the MTQI streaming quality event, a double-valued event, through
 * attributes and gives callers one shared descriptor.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// descriptor for the StreamingQualityMtqi information element.
    /// </summary>
    [Description((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingQualityMtqi)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingQualityMtqi", PropertyAccessorType.Event)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Streaming)]
    [MiscCategory(MiscCategory.Streaming)]
    public sealed partial class StreamingQualityMtqiDescriptor : EventDescriptor<double>
    {
        /// <summary>
        /// Equals the name passed to SinglePropertyAccessor above.
        /// </summary>
        const string InformationElementName = "StreamingQualityMtqi";

        /// <summary>
        /// Callers reach the descriptor only through this getter.
        /// </summary>
        public static StreamingQualityMtqiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Static readonly field set once at type initialization, so Instance always yields this
        /// same object.
        /// </summary>
        static readonly StreamingQualityMtqiDescriptor OneAndOnlyInstance = new StreamingQualityMtqiDescriptor();
    }
}
