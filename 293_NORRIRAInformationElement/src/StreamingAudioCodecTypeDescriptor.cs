/*
 * Describes the audio codec element as a calculated, computed multimedia-service property whose
 * values come from the AudioCodecType enumeration. It uses NotApplicable as its descriptor value
 * type and exposes one shared instance.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [SinglePropertyAccessor(PropertyAccessorType.Calculated)]
    [ContainedEnumeration(typeof(AudioCodecType))]
    [MeasurementCategory(MeasurementCategory.Computed)]
    [MiscCategory(MiscCategory.MultimediaService)]
    [Description(InformationElementIdentity.StreamingAudioCodecType)]
    public sealed partial class StreamingAudioCodecTypeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        private static readonly StreamingAudioCodecTypeDescriptor OneAndOnlyInstance;
        public static StreamingAudioCodecTypeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so every caller of Instance gets this one
        /// descriptor.
        /// </summary>
        static StreamingAudioCodecTypeDescriptor()
        {
            OneAndOnlyInstance = new StreamingAudioCodecTypeDescriptor();
        }
    }
}
