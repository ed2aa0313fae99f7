/*
 * Represents the video codec of a stream as an information element holding a VideoCodecType value,
 * and renders it as text through StringValue. It returns empty text when IsValid rejects the key
 * and unit. The unit argument does not change the text, since the enumeration value is not
 * converted. The descriptor marks the element as a streaming, user-perception item that contains
 * the VideoCodecType enumeration, and keeps one shared instance created by its static constructor.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using MeasurementCategory = NORRIRA.DataModel.MeasurementCategory;

namespace NORRIRA.InformationElement
{
    public sealed partial class StreamingVideoCodecType : Refinement.InformationElement.InformationElement<StreamingVideoCodecType, VideoCodecType>
    {
        #region Overrides of Refinement<VideoCodecType>

        public override string ToString(int key, Unit unit)
        {
            if (!IsValid(key, unit))
            {
                return string.Empty;
            }

            return Value.StringValue();
        }

        protected override void Publish()
        {
            // Hands this element to the inherited Publish overload.
            Publish(this);
        }

        #endregion
    }

    [Description(InformationElementIdentity.StreamingVideoCodecType)]
    [ContainedEnumeration(typeof(VideoCodecType))]
    [SinglePropertyAccessor(PropertyAccessorType.getDescriptive)]
    [MiscCategory(MiscCategory.Streaming)]
    [MeasurementCategory(DataModel.MeasurementCategory.UserPerception)]
    public sealed partial class StreamingVideoCodecTypeDescriptor : Refinement.InformationElement.ConcreteInformationElementDescriptor<Refinement.InformationElement.NotApplicable>
    {
        #region Properties

        public static StreamingVideoCodecTypeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        #endregion

        #region Constructor

        static StreamingVideoCodecTypeDescriptor()
        {
            // Runs once before the first access to Instance, so every caller shares this object.
            OneAndOnlyInstance = new StreamingVideoCodecTypeDescriptor();
        }

        #endregion

        #region Fields

        private static readonly StreamingVideoCodecTypeDescriptor OneAndOnlyInstance;

        #endregion
    }
}
