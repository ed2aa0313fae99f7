/*
 * Declares metadata for the intermediate VSQI event, whose value is a double, through attributes,
 * and exposes one shared descriptor instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// descriptor for the  StreamingIntermediateVsqi information element.
    /// </summary>
    [Description((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingIntermediateVsqi)]
    [SinglePropertyAccessor(int.MaxValue, "StreamingIntermediateVsqi", PropertyAccessorType.Event)]
    [DataModel.MeasurementCategory(DataModel.MeasurementCategory.Streaming)]
    [MiscCategory(MiscCategory.Streaming)]
    public sealed partial class StreamingIntermediateVsqiDescriptor : EventDescriptor<double>
    {
        /// <summary>
        /// Same text as the accessor name in the SinglePropertyAccessor attribute.
        /// </summary>
        const string InformationElementName = "StreamingIntermediateVsqi";

        public static StreamingIntermediateVsqiDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// Built once during type initialization; Instance returns it on every call, so all callers
        /// share one descriptor.
        /// </summary>
        static readonly StreamingIntermediateVsqiDescriptor OneAndOnlyInstance = new StreamingIntermediateVsqiDescriptor();
    }
}
