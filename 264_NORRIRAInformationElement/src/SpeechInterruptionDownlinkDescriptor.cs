/*
 * Describes the downlink speech-interruption element through attributes, including its audio group
 * and the enumeration it holds. It exposes one shared descriptor object, built in the static
 * constructor and reached through Instance.
 */
using NORRIRA.Domain.Refinement;  
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.DataModel;
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.Dl_SpeechInterrupt)]
    [Group(GroupCategory.Audio)]
    [ContainedEnumeration(typeof(SpeechInterruptionType))]
    [MiscCategory(MiscCategory.VoiceDL)]
    [MeasurementCategory(MeasurementCategory.OtherQuality)]
    [SinglePropertyAccessor(PropertyAccessorType.EventPropertyValue)] 
    public sealed partial class SpeechInterruptionDownlinkDescriptor : ConcreteInformationElementDescriptor<int> 
	{
        private static readonly SpeechInterruptionDownlinkDescriptor OneAndOnlyInstance;

        public static SpeechInterruptionDownlinkDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The runtime runs this once before Instance is first read, so every caller gets the same
        /// descriptor.
        /// </summary>
        static SpeechInterruptionDownlinkDescriptor()
		{
            OneAndOnlyInstance = new SpeechInterruptionDownlinkDescriptor();
        }
    }
}
