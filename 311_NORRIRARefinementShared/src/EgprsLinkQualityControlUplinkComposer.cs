/*
 * Turns EGPRS uplink control messages into composed values, and closes the current value on
 * certain context events. BaseComposerTask sends each incoming message or information element to
 * one handler by matching its identity. The two message handlers read the channel coding command
 * and the RESEGMENT bit into shared properties, then call Create only when both are in range. The
 * information element handlers change no state; each one calls CreateOutOfContext under its own
 * validity or mode condition. Derived composers reach all of this through BaseComposerTask.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer for the EGprsLinkQualityControlUplink InformationElement
    /// </summary>
    [ComposerDependency(MessageIdentity.PacketUplinkAckNack)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(InformationElementIdentity.TfiUplink)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    public abstract class EgprsLinkQualityControlUplinkComposer : NORRIRA.InformationElement.EgprsLinkQualityControlUplinkComposer
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EgprsLinkQualityControlUplinkComposer"/> class. 
        /// </summary>
        protected EgprsLinkQualityControlUplinkComposer()
        {
            // 255 is outside the accepted ranges (coding command at most 8, RESEGMENT below 2), so
            // both properties hold an out-of-range value until a message sets them.
            this.ChannelCodingCommandUl = 255;
            this.Resegmentation = 255;
        }

        /// <summary>
        /// Gets base composer task
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            // A new Choice is built on each read, with one Receive per dependency in the class
            // attributes; each predicate picks its handler by message or element identity.
            get
            {
                return ComposerTaskBuilder.Choice(

                    ComposerTaskBuilder.Receive<Decoder.Messages.L3.PacketUplinkAckNack>(
                        msg => msg.IsMessage(MessageIdentity.PacketUplinkAckNack),
                        OnPacketUplinkAckNackMessage),

                    ComposerTaskBuilder.Receive<Decoder.Messages.L3.PacketUplinkAssignment>(
                        msg => msg.IsMessage(MessageIdentity.PacketUplinkAssignment),
                        OnPacketUplinkAssignmentMessage),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TfiUplink>(
                        ie => ie.IsInformationElement(InformationElementIdentity.TfiUplink),
                        OnTfiUplink),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmCellChange>(
                        ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange),
                        OnGsmCellChange),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                        ie => ie.IsInformationElement(InformationElementIdentity.Mode),
                        OnMode),

                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect)
                );
            }
        }

        /// <summary>
        /// Gets the channel coding command of the latest message.
        /// </summary>
        protected byte ChannelCodingCommandUl { get; set; }

        /// <summary>
        /// Gets or sets the RESEGMENT bit of the latest message sent on the Up Link
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Naming follows layer 3 naming")]
        protected byte Resegmentation { get; set; }

        /// <summary>
        /// Gets the latest Tfi Uplink value
        /// </summary>
        protected TfiUplink CurrentTfiUplink { get; set; }

        /// <summary>
        /// Runs the EGPRS address path and emits a value only when every optional part down to the
        /// MS escape is present.
        /// </summary>
        private void OnPacketUplinkAckNackMessage(
            Decoder.Messages.L3.PacketUplinkAckNack msg)
        {
            // Edgesupported falls back to false when the context lacks it, so a message without
            // that flag is skipped.
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.Edgesupported, false) &&
                msg.OptionalAddrPart != null)
            {
                var addressInformationPart = msg.OptionalAddrPart;
                if (addressInformationPart.OptionalegprsNonDistPart != null)
                {
                    var nonDistributionPart = addressInformationPart.OptionalegprsNonDistPart;
                    if (nonDistributionPart.OptionalMSGESC != null)
                    {
                        // Both fields are stored before the range check, so the properties keep
                        // the latest decoded values even when nothing is emitted.
                        this.ChannelCodingCommandUl = nonDistributionPart.OptionalMSGESC.eccc.ccc;
                        this.Resegmentation = msg.OptionalAddrPart.OptionalegprsNonDistPart.OptionalMSGESC.RESEGMENT;

                        // The coding command must be 0 to 8 and RESEGMENT 0 or 1. For example, ccc
                        // 3 with RESEGMENT 1 calls Create with 1, while ccc 9 is stored but emits
                        // nothing.
                        if (this.ChannelCodingCommandUl <= 8 && this.Resegmentation < 2)
                        {
                            // Only the RESEGMENT bit becomes the composed value; the coding
                            // command is kept just in the property.
                            this.Create(msg.UtcTime, this.Resegmentation);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same range rule as the ack/nack handler, but reads the escape fields from the
        /// assignment's EGPRS address part.
        /// </summary>
        private void OnPacketUplinkAssignmentMessage(
            Decoder.Messages.L3.PacketUplinkAssignment msg)
        {
            if (msg.TryDecodeMessage() && msg.Context.GetInformationElementBoolean(DecoderContextInformationBoolean.Edgesupported, false) &&
                msg.AddrPart.Optionalegprs != null && msg.AddrPart.Optionalegprs.OptionalMSGESC != null)
            {
                this.ChannelCodingCommandUl = msg.AddrPart.Optionalegprs.OptionalMSGESC.eccc.ccc;
                this.Resegmentation = msg.AddrPart.Optionalegprs.OptionalMSGESC.RESEGMENT;

                if (this.ChannelCodingCommandUl <= 8 && this.Resegmentation < 2)
                {
                    this.Create(msg.UtcTime, this.Resegmentation);
                }
            }
        }

        /// <summary>
        /// A valid TFI changes nothing; only an invalid one calls CreateOutOfContext.
        /// </summary>
        private void OnTfiUplink(TfiUplink ie)
        {
            if (!ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Any valid cell change calls CreateOutOfContext.
        /// </summary>
        private void OnGsmCellChange(GsmCellChange ie)
        {
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// There are two out-of-context cases: a valid mode equal to Pft, or an invalid mode that
        /// is present and not in context. A valid non-Pft mode or a null mode does nothing.
        /// </summary>
        private void OnMode(Mode ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                if (ie.Value == NORRIRA.Business.ModeValue.Pft)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                // The null test is needed because IsNotNullAndIsValid also fails for null.
                if (ie != null && !ie.InContext)
                {
                    this.CreateOutOfContext(ie.UtcTime);
                }
            }
        }

        /// <summary>
        /// A valid equipment disconnect calls CreateOutOfContext.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            if (ie.IsValid())
            {
                this.CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
