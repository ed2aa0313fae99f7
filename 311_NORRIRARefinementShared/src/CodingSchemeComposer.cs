/*
 * Tracks uplink coding-scheme changes from assignment, acknowledgement and reconfiguration
 * messages, and keeps track of whether the current channel is EGPRS. Every message handler except
 * the downlink ack/nack first decodes the message and requires the decoder context flag
 * DownlinkTbfComplete. It then walks the optional parts that are present and emits a CodingScheme
 * through CreateCodingSchemeUplinkIfChanged. Mode elements arriving over time are compared with
 * the previous one, and a switch into EDGE_DATA or EDGE_VOICE_OTT puts both directions out of
 * context. The EGPRS flag and the latest Mode are shared with derived classes.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketUplinkAckNack)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    [ComposerDependency(MessageIdentity.PacketDownlinkAckNack)]
    [ComposerDependency(MessageIdentity.ImmediateAssignment)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class CodingSchemeComposer : global::NORRIRA.InformationElement.CodingSchemeComposer
    {
        /// <summary>
        /// Set by the assignment and ack/nack handlers and exposed to derived classes through
        /// IsEgprsChannel; no handler here reads it.
        /// </summary>
        bool m_isEgprsChannel;
        /// <summary>
        /// Null until the first Mode element arrives, so the first Mode can never trigger a clear.
        /// </summary>
        Mode m_latestMode;

        protected CodingSchemeComposer()
        { }

        /// <summary>
        /// Builds a Choice of receivers, one per message or information-element identity declared
        /// in the ComposerDependency attributes. Each receiver pairs an identity predicate with its
        /// handler.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<ImmediateAssignment>(
                        msg => msg.IsMessage((MessageIdentity)MessageIdentity.ImmediateAssignment),
                        OnImmediateAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketUplinkAssignment>(
                        msg => msg.IsMessage((MessageIdentity)MessageIdentity.PacketUplinkAssignment),
                        OnPacketUplinkAssignmentMessage),
                    ComposerTaskBuilder.Receive<PacketUplinkAckNack>(
                        msg => msg.IsMessage((MessageIdentity)MessageIdentity.PacketUplinkAckNack),
                        OnPacketUplinkAckNack),
                    ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(
                        msg => msg.IsMessage((MessageIdentity)MessageIdentity.PacketTimeslotReconfigure),
                        OnPacketTimeslotReconfigure),
                    ComposerTaskBuilder.Receive<PacketDownlinkAckNack>(
                        msg => msg.IsMessage((MessageIdentity)MessageIdentity.PacketDownlinkAckNack),
                        OnPacketDownlinkAckNack),
                    ComposerTaskBuilder.Receive<Mode>(
                        ie => ie.IsInformationElement((InformationElementIdentity)InformationElementIdentity.Mode),
                        OnMode)
                    );
            }
        }

        protected bool IsEgprsChannel
        {
            get
            {
                return m_isEgprsChannel;
            }
            set
            {
                m_isEgprsChannel = value;
            }
        }

        protected Mode LatestMode
        {
            get
            {
                return m_latestMode;
            }
            private set
            {
                m_latestMode = value;
            }
        }

        /// <summary>
        /// Virtual so that derived classes can change how the downlink is reset. By default it
        /// marks the downlink coding scheme out of context at the given time.
        /// </summary>
        protected virtual void ClearDownlink(global::NORRIRA.DataModel.UtcTime time)
        {
            CreateCodingSchemeDownlinkOutOfContext(time);
        }

        private void OnImmediateAssignmentMessage(ImmediateAssignment msg)
        {
            // Acts only when every nested optional rest-octet part down to OptionalPUA is present;
            // if any link in that chain is null, the message is ignored.
            if(msg.TryDecodeMessage() &&
                msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)DecoderContextInformationBoolean.DownlinkTbfComplete) &&
                msg.RestOctets.OptionalH != null && msg.RestOctets.OptionalH.OptionalHH != null &&
                msg.RestOctets.OptionalH.OptionalHH.OptionalULDL != null &&
                msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment != null &&
                msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment.OptionalPUA != null)
            {
                // The coded field is zero-based while the scheme number is one-based: a
                // ChannelCodingCommand of 0 yields CodingScheme 1. The false marks it as a
                // non-EGPRS scheme.
                CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(
                    msg.RestOctets.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment.OptionalPUA.ChannelCodingCommand + 1, false));
            }
        }

        private void OnPacketUplinkAssignmentMessage(PacketUplinkAssignment msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)DecoderContextInformationBoolean.DownlinkTbfComplete))
            {
                // The normal and egprs address parts are tried in that order, and each branch
                // records the channel kind before emitting anything.
                if (msg.AddrPart.Optionalnormal != null)
                {
                    IsEgprsChannel = false;
                    CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(
                        msg.AddrPart.Optionalnormal.ChannelCodingCmd + 1, false));
                }
                else if(msg.AddrPart.Optionalegprs != null)
                {
                    IsEgprsChannel = true;
                    // On an EGPRS channel a scheme is emitted only when OptionalMSGESC is present.
                    // The channel is still marked EGPRS when it is absent.
                    if (msg.AddrPart.Optionalegprs.OptionalMSGESC != null)
                    {
                        CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(
                            msg.AddrPart.Optionalegprs.OptionalMSGESC.eccc.ccc + 1, true));
                    }
                }
            }
        }

        private void OnPacketUplinkAckNack(PacketUplinkAckNack msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)DecoderContextInformationBoolean.DownlinkTbfComplete))
            {
                // Unlike the assignment handler, the normal branch here only clears the EGPRS flag
                // and emits no coding scheme. The egprs branch sets the flag even when
                // OptionalMSGESC is missing.
                if (msg.OptionalAddrPart != null)
                {
                    if (msg.OptionalAddrPart.OptionalegprsNonDistPart != null)
                    {
                        if(msg.OptionalAddrPart.OptionalegprsNonDistPart.OptionalMSGESC != null)
                        {
                            CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(
                                msg.OptionalAddrPart.OptionalegprsNonDistPart.OptionalMSGESC.eccc.ccc + 1, true));
                        }
                        IsEgprsChannel = true;
                    }
                    else if (msg.OptionalAddrPart.OptionalnormalNonDistPart != null)
                    {
                        IsEgprsChannel = false;
                    }
                }
            }
        }

        private void OnPacketTimeslotReconfigure(PacketTimeslotReconfigure msg)
        {
            if (msg.TryDecodeMessage() &&
                msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)DecoderContextInformationBoolean.DownlinkTbfComplete))
            {
                // The normal part takes precedence. The EGPRS path is used only when normal is
                // absent and both nested EGPRS parts exist. For example, a ccc.ccc of 2 yields
                // EGPRS scheme 3.
                if (msg.OptionalCONT != null && msg.OptionalCONT.Optionalnormal != null)
                {
                    CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(
                        msg.OptionalCONT.Optionalnormal.CHANNEL_CODING_COMMAND + 1, false));
                }
                else if(msg.OptionalCONT != null && msg.OptionalCONT.OptionalEGPRS != null && msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null)
                {
                    CreateCodingSchemeUplinkIfChanged(msg.UtcTime, new CodingScheme(
                        msg.OptionalCONT.OptionalEGPRS.Optionalegprs.ccc.ccc + 1, true));
                }
            }
        }

        private void OnPacketDownlinkAckNack(PacketDownlinkAckNack msg)
        {
            // Runs without decoding or checking the DownlinkTbfComplete context, so any received
            // downlink ack/nack marks the channel as EGPRS.
            IsEgprsChannel = true;
        }

        private void OnMode(Mode ie)
        {
            // A clear is considered only when both the stored and the new Mode are valid.
            if(global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMode) && ie.IsValid())
            {
                // Only a transition into EDGE_DATA or EDGE_VOICE_OTT clears anything. For example,
                // a previous Mode of EDGE_DATA followed by EDGE_VOICE_OTT clears both directions,
                // while EDGE_DATA followed by EDGE_DATA does nothing.
                if(
                    (LatestMode.Value != ModeValue.EDGE_DATA && ie.Value == ModeValue.EDGE_DATA) ||
                    (LatestMode.Value != ModeValue.EDGE_VOICE_OTT && ie.Value == ModeValue.EDGE_VOICE_OTT)
                    )
                {
                    ClearDownlink(ie.UtcTime);
                    ClearUplink(ie.UtcTime);
                }
            }
            // Stored after the comparison and regardless of validity, so an invalid Mode still
            // becomes the baseline for the next comparison.
            LatestMode = ie;
        }

        private void ClearUplink(global::NORRIRA.DataModel.UtcTime time)
        {
            CreateCodingSchemeUplinkOutOfContext(time);
        }
    }
}
