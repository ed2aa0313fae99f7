/*
 * Builds and sends RtpRelativePacketDelayAudio information elements, and holds the single
 * descriptor that turns a double-valued contract back into such an element. A derived composer
 * calls Create with a timestamp and a value to cache a new element and send it. It calls
 * CreateOutOfContext to send an element built without a value. Both methods replace the same
 * cached latest element, which is the only state they share. The descriptor's one instance is
 * built by its static constructor and read through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System.Xml.Serialization;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;


    [ComposesInformationElementAttribute(InformationElementIdentity.RtpRelativePacketDelayAudio)]
    public abstract class RtpRelativePacketDelayAudioComposer : Composer
    {
        /// <summary>
        /// Stays null until Create first runs, because CreateOutOfContext only replaces it when it
        /// is already set.
        /// </summary>
        private RtpRelativePacketDelayAudio _rtpRelativePacketDelayAudio;


        protected void Create(UtcTime utcTime, double value)
        {
            // The element is cached before Send, so the property always refers to the element that
            // was sent last.
            this.LatestRtpRelativePacketDelayAudio =
                new RtpRelativePacketDelayAudio(utcTime, this.ProviderInstanceIdentity, value);

            this.Send(this.LatestRtpRelativePacketDelayAudio);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create, or while the latest element is not in
            // context.
            if (this.LatestRtpRelativePacketDelayAudio != null && this.LatestRtpRelativePacketDelayAudio.InContext)
            {
                this.LatestRtpRelativePacketDelayAudio =
                    new RtpRelativePacketDelayAudio(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestRtpRelativePacketDelayAudio);
            }
        }

        protected RtpRelativePacketDelayAudio LatestRtpRelativePacketDelayAudio
        {
            get
            {
                return _rtpRelativePacketDelayAudio ;
            }

            private set
            {
                _rtpRelativePacketDelayAudio = value;
            }
        }
    }
    
    [Description(InformationElementIdentity.RtpRelativePacketDelayAudio)]
    [SinglePropertyAccessor(PropertyAccessorType.Get)]
    [ContractType(typeof(InformationElementContract<double>))]
    public sealed partial class RtpRelativePacketDelayAudioDescriptor : RtpRelativePacketDelayDescriptorBase
    {
        private static readonly RtpRelativePacketDelayAudioDescriptor OneAndOnlyInstance;

        /// <summary>
        /// Gets the only instance of the descriptor of this information element.
        /// </summary>
        /// <value>The instance.</value>
        public static RtpRelativePacketDelayAudioDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any contract that is not the double-typed
        /// generic form named in the ContractType attribute.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract informationElementContract)
        {
            return
                new RtpRelativePacketDelayAudio((InformationElementContract<double>)informationElementContract);
        }

        /// <summary>
        /// Runs once before Instance is first read, so every caller gets the same descriptor.
        /// </summary>
        static RtpRelativePacketDelayAudioDescriptor()
        {
            RtpRelativePacketDelayAudioDescriptor.OneAndOnlyInstance = new RtpRelativePacketDelayAudioDescriptor();
        }
    }

}
