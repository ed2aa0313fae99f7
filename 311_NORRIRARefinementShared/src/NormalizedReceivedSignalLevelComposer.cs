/*
 * Builds the normalized received signal level from the C value in downlink ack/nack messages, as a
 * GsmSignalStrength in percent. BaseComposerTask sends the two ack/nack message types to Create
 * paths, and sends TFI downlink and Mode elements to handlers that may call CreateOutOfContext.
 * The Mode handler compares each mode with the one before, so it depends on the order in which
 * modes arrive. The latest TFI downlink is kept for derived composers.
 */
using System.Text;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer for the NormalizedReceivedSignalLevel InformationElement
    /// </summary>
    [ComposerDependency(InformationElementIdentity.TfiDownlink)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAckNack)]
    [ComposerDependency(MessageIdentity.EGprsPacketDownlinkAckNack)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class NormalizedReceivedSignalLevelComposer : NORRIRA.InformationElement.NormalizedReceivedSignalLevelComposer
    {
        /// <summary>
        /// Holds the previous Mode element. It stays null until the first Mode arrives, and OnMode
        /// replaces it on every call.
        /// </summary>
        private NORRIRA.InformationElement.Mode m_latestMode;

        /// <summary>
        /// Initializes a new instance of the <see cref="NormalizedReceivedSignalLevelComposer"/> class. 
        /// </summary>
        protected NormalizedReceivedSignalLevelComposer()
        {
        }

        /// <summary>
        /// Gets base composer task
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A new Choice is built on each read, with one Receive branch for each dependency
                // attribute.
                return ComposerTaskBuilder.Choice(

                    ComposerTaskBuilder.Receive<Decoder.Messages.L3.EGprsPacketDownlinkAckNack>(
                        msg => msg.IsMessage(MessageIdentity.EGprsPacketDownlinkAckNack),
                        this.OnEGprsPacketDownlinkAckNackMessage),

                    ComposerTaskBuilder.Receive<Decoder.Messages.L3.PacketDownlinkAckNack>(
                        msg => msg.IsMessage(MessageIdentity.PacketDownlinkAckNack),
                        this.OnPacketDownlinkAckNackMessage),

                    ComposerTaskBuilder.Receive<TfiDownlink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiDownlink),
                        OnTfiDownlink),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                         OnMode)
                );
            }
        }

        /// <summary>
        /// Gets the latest Tfi Downlink value
        /// </summary>
        protected TfiDownlink CurrentTfiDownlink { get; private set; }

        /// <summary>
        /// The first Mode always calls CreateOutOfContext. After that, a call is made when either
        /// mode is out of context or the value changes. For example, an in-context mode followed by
        /// the same value in context does nothing, while a change of value calls it.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (m_latestMode != null)
            {
                if (!m_latestMode.InContext || !ie.InContext || m_latestMode.Value != ie.Value)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            // The new mode is stored whether or not a call was made, so the next comparison uses
            // this element.
            m_latestMode = ie;
        }

        private void OnEGprsPacketDownlinkAckNackMessage(Decoder.Messages.L3.EGprsPacketDownlinkAckNack msg)
        {
            // Only the EGPRS variant checks for the optional channel quality report; without it
            // nothing is created.
            if (msg.TryDecodeMessage() && msg.Optionalcqr != null)
            {
                var cValue = msg.Optionalcqr.C_VALUE;

                // The raw C value is wrapped as a percent signal strength with no scaling here.
                var value = new GsmSignalStrength(cValue, Unit.Percent);

                this.Create(msg.UtcTime, value);
            }
        }

        private void OnPacketDownlinkAckNackMessage(Decoder.Messages.L3.PacketDownlinkAckNack msg)
        {
            // The C value is read from ChannelQuality after a successful decode alone.
            if (msg.TryDecodeMessage())
            {
                var cValue = msg.ChannelQuality.C_Value;

                var value = new GsmSignalStrength(cValue, Unit.Percent);

                this.Create(msg.UtcTime, value);
            }
        }

        private void OnTfiDownlink(TfiDownlink ie)
        {
            // The element is stored before the validity check, so CurrentTfiDownlink can also hold
            // an invalid TFI.
            this.CurrentTfiDownlink = ie;
            if (!ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
