/*
 * Derives a HiSilicon device's mode (Voice, Idle, Packet, PacketIdle) from HiSilicon
 * channel-parameter and GPRS-status reports and layer 3 Setup and Channel Release messages,
 * extending the shared mode composer. Each handler decodes its message and, when a mode results,
 * passes the message time and mode to CreateIfChanged. Two per-instance counters drop some
 * reports: Channel Release arms the voice counter, and the packet counter skips Packet reports
 * between used ones. GPRS handling also reads LatestMode to choose between PacketIdle and Idle and
 * to keep Voice from being replaced by Packet.
 */
using System.Workflow.ComponentModel.Serialization;

using MIE = NORRIRA.InformationElement.Mode;
using NORRIRA.Domain.Refinement;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Business;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Refinement.HiSilicon.UeState
{
    /// <summary>
    /// The dependency attributes list the same four message identities that OnActivate receives.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.HiSilicon)]
    [ComposerDependency(MessageIdentity.HiSiliconChannelParameterIndMessage)]
    [ComposerDependency(MessageIdentity.HiSiliconGPRSStatusGASIndMessage)]
    [ComposerDependency(MessageIdentity.L3MessageChannelRelease)]
    [ComposerDependency(MessageIdentity.L3MessageSetup)]
    public class ModeComposer : Shared.UeState.ModeComposer
    {
        private const int IgnoreVoiceModeMessagesCountValue = 3;
        private const int IgnorePacketModeMessagesCountValue = 2;

        /// <summary>
        /// Per instance, so each composer, including those made by OnCreateDefault, keeps its own
        /// counters. The voice count starts at zero, so Voice reports are used until
        /// the first channel release.
        /// </summary>
        private int ignoreVoiceModeMessagesCount = 0;
        /// <summary>
        /// Starts at two, so the first two Packet GPRS reports are dropped and the third is used.
        /// </summary>
        private int ignorePacketModeMessagesCount = 2;

        protected override IComposerTask OnActivate()
        {
            // The base task stays a choice alongside the four receivers.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<HiSiliconChannelParameterInd>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconChannelParameterIndMessage),
                    (OnHiSiliconChannelParameterInd)),
                ComposerTaskBuilder.Receive<HiSiliconGPRSStatusGASInd>(
                    msg => msg.IsMessage(MessageIdentity.HiSiliconGPRSStatusGASIndMessage),
                    OnHiSiliconGPRSStatusGASInd),
                ComposerTaskBuilder.Receive<ChannelRelease>(
                    msg => msg.IsMessage(MessageIdentity.L3MessageChannelRelease),
                    OnChannelRelease),
                ComposerTaskBuilder.Receive<Setup>(
                    msg => msg.IsMessage(MessageIdentity.L3MessageSetup),
                    OnSetup)
            );
        }

        protected override IComposer OnCreateDefault()
        {
            // A fresh instance starts with the initial counter values, not this instance's current
            // counts.
            return new ModeComposer();
        }

        private void OnHiSiliconChannelParameterInd(HiSiliconChannelParameterInd msg)
        {
            if (msg.TryDecodeMessage())
            {
                switch (msg.GsmMode)
                {
                    case GsmMode.Voice:
                        // After a Channel Release sets the count to 3, the next three Voice
                        // reports are dropped and the fourth is used; Idle reports are never
                        // dropped.
                        if (ignoreVoiceModeMessagesCount != 0)
                        {
                            ignoreVoiceModeMessagesCount--;
                            return;
                        }
                        CreateIfChanged(msg.UtcTime, ModeValue.Voice);
                        break;
                    case GsmMode.Idle:
                        CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                        break;
                }
            }
        }

        private void OnSetup(Setup msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Setup reports Voice directly, without checking the voice counter.
                CreateIfChanged(msg.UtcTime, ModeValue.Voice);
            }
        }

        private void OnChannelRelease(ChannelRelease msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            CreateIfChanged(msg.UtcTime, ModeValue.Idle);
            // Arming the counter after the Idle report drops the next three Voice
            // channel-parameter reports.
            ignoreVoiceModeMessagesCount = IgnoreVoiceModeMessagesCountValue;
        }

        private void OnHiSiliconGPRSStatusGASInd(HiSiliconGPRSStatusGASInd msg)
        {
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            switch (msg.GprsMode)
            {
                case GprsMode.Idle:
                    // With no valid latest mode, GPRS Idle falls through to plain Idle.
                    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMode))
                    {
                        if (LatestMode.Value == ModeValue.Packet)
                        {
                            CreateIfChanged(msg.UtcTime, ModeValue.PacketIdle);
                            return;
                        }
                        // Reached when the latest mode is valid but not Packet: PacketIdle falls
                        // through to Idle, and any other mode, such as Voice, is left unchanged.
                        if (LatestMode.Value != ModeValue.PacketIdle)
                        {
                            return;
                        }
                    }
                    CreateIfChanged(msg.UtcTime, ModeValue.Idle);
                    break;
                case GprsMode.Packet:
                    // A Packet report during Voice returns early and leaves the packet counter
                    // untouched.
                    if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestMode))
                    {
                        if (LatestMode.Value == ModeValue.Voice)
                        {
                            return;
                        }
                    }
                    // Example from 2: first report makes it 1, second 0, third reports Packet and
                    // resets it to 2.
                    if (ignorePacketModeMessagesCount == 0)
                    {
                        CreateIfChanged(msg.UtcTime, ModeValue.Packet);
                        ignorePacketModeMessagesCount = IgnorePacketModeMessagesCountValue;
                    }
                    else
                    {
                        ignorePacketModeMessagesCount--;
                        return;
                    }
                    break;
            }
        }
    }
}
