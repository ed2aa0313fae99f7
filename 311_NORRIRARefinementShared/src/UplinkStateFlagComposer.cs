/*
 * Builds the uplink-state-flag (USF) list for the eight timeslots from the dynamic-allocation part
 * of uplink assignment and timeslot reconfiguration messages. Each message path decodes the
 * message, requires DownlinkTbfComplete in the decoder context and follows whichever normal or
 * EGPRS optional part is present. It then converts the timeslot allocation into a byte per
 * timeslot and hands it to CreateIfChanged. Uplink assignments are skipped while the latest
 * DeviceDoesNotNeedGprsL3Updating element is in context and true. An out-of-context TfiUplink
 * marks the output out of context.
 */
#define CODE_ANALYSIS

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Business;

namespace NORRIRA.Refinement.Shared
{
	/// <summary>
	/// Actor that combines MessageWrapper events PacketUplinkAssignment to determine the flag in a uplink trace
	/// </summary>
	[SuppressMessage("Microsoft.Naming", "CA1726", Justification = "Flag is the correct term here")]
	[ComposerDependency(MessageIdentity.PacketUplinkAssignment)]
    [ComposerDependency(MessageIdentity.PacketTimeslotReconfigure)]
    [ComposerDependency(InformationElementIdentity.TfiUplink)]
    [ComposerProducerIdentity(ProducerIdentity.Refinement_Composer)]
    [ComposerDependency(InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating)]
	public sealed class UplinkStateFlagComposer : global::NORRIRA.InformationElement.UplinkStateFlagComposer
	{
		/// <summary>
		/// A single list that is cleared and refilled on every update rather than reallocated.
		/// </summary>
		private List<byte> m_usfCollection;

		/// <summary>
		/// Initializes a new instance of the UplinkStateFlagComposer class
		/// </summary>
		public UplinkStateFlagComposer()
		{
            m_usfCollection = new List<byte>();
		}

		protected override IComposerTask OnActivate()
		{
			return ComposerTaskBuilder.Choice(
				ComposerTaskBuilder.Receive<PacketUplinkAssignment>(
					msg => msg.IsMessage((MessageIdentity)MessageIdentity.PacketUplinkAssignment),
					OnPacketUplinkAssignmentMessage),
                ComposerTaskBuilder.Receive<PacketTimeslotReconfigure>(
					msg => msg.IsMessage((MessageIdentity)MessageIdentity.PacketTimeslotReconfigure),
                    OnPacketTimeslotReconfigureMessage),
                ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.TfiUplink>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InformationElementIdentity.TfiUplink),
                    OnTfiUplink),
                ComposerTaskBuilder.Receive<global::NORRIRA.InformationElement.DeviceDoesNotNeedGprsL3Updating>(
                    ie => ie.IsInformationElement((InformationElementIdentity)InformationElementIdentity.DeviceDoesNotNeedGprsL3Updating),
                    OnDeviceDoesNotNeedGprsL3Updating));
		}

        /// <summary>
        /// Supplies a fresh, empty instance; none of the received state is carried over.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new UplinkStateFlagComposer();
        }
        
        /// <summary>
        /// Holds the most recent element so that later uplink assignments can be gated on it. It is
        /// null until one arrives.
        /// </summary>
        global::NORRIRA.InformationElement.DeviceDoesNotNeedGprsL3Updating LatestDeviceDoesNotNeedGprsL3Updating
        { get; set; }

        private void OnPacketUplinkAssignmentMessage(PacketUplinkAssignment msg)
        {
            // Proceeds unless the latest element is non-null, in context and true. Both a missing
            // element and an out-of-context one let the assignment through.
            if(!global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestDeviceDoesNotNeedGprsL3Updating) || !LatestDeviceDoesNotNeedGprsL3Updating.Value)
            {
                if (msg.TryDecodeMessage() &&
                    msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)DecoderContextInformationBoolean.DownlinkTbfComplete)) {
                    // The normal part is checked first. The EGPRS path is used only when normal is
                    // null and the whole egprs, MSGESC and DynAlloc chain exists.
                    if(msg.AddrPart.Optionalnormal != null)
                    {
                        if (msg.AddrPart.Optionalnormal.OptionalDynAlloc != null)
                        {
                            UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.AddrPart.Optionalnormal.OptionalDynAlloc.TS_Alloc);
                        }
                    }
                    else if(msg.AddrPart.Optionalegprs != null && msg.AddrPart.Optionalegprs.OptionalMSGESC != null && msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc != null)
                    {
                        UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.AddrPart.Optionalegprs.OptionalMSGESC.OptionalDynAlloc.TS_Alloc);
                    }
                }
            }
        }

        private void OnPacketTimeslotReconfigureMessage(PacketTimeslotReconfigure msg)
        {
            if(msg.TryDecodeMessage() && msg.TryDecodeMessage() &&
                msg.Context.GetInformationElementBoolean((DecoderContextInformationBoolean)DecoderContextInformationBoolean.DownlinkTbfComplete) && msg.OptionalCONT != null)
            {
                // Not gated on DeviceDoesNotNeedGprsL3Updating, unlike uplink assignments.
                if (msg.OptionalCONT.Optionalnormal != null && msg.OptionalCONT.Optionalnormal.OptionaldynamicAllocation != null)
                {
                    UpdateTimeslotConfigurationUplink(msg.UtcTime,msg.OptionalCONT.Optionalnormal.OptionaldynamicAllocation.TS_Alloc);
                }
                else
                {
                    // Reached only when the normal dynamic-allocation path did not apply, and it
                    // additionally requires normal itself to be absent.
                    if(msg.OptionalCONT.Optionalnormal == null && msg.OptionalCONT.OptionalEGPRS != null && msg.OptionalCONT.OptionalEGPRS.Optionalegprs != null && msg.OptionalCONT.OptionalEGPRS.Optionalegprs.OptionaldynamicAllocation != null)
                    {
                        UpdateTimeslotConfigurationUplink(msg.UtcTime, msg.OptionalCONT.OptionalEGPRS.Optionalegprs.OptionaldynamicAllocation.TS_Alloc);
                    }
                }
            }
        }

        /// <summary>
        /// Expects USFArray to hold at least eight entries, one per timeslot, indexed 0 to 7.
        /// </summary>
        private void UpdateTimeslotConfigurationUplink(UtcTime time, IePacketUplinkAssignment_TimeslotAllocation layer3data)
		{
			m_usfCollection.Clear();
			for(byte i = 0; i < 8; ++i)
			{
                if (layer3data.USFArray[i].OptionalUSED == null)
                {
                    // byte.MaxValue marks a timeslot with no USF. For example, with only timeslots
                    // 2 and 3 used with USF 5 and 6, the list becomes 255, 255, 5, 6, 255, 255,
                    // 255, 255.
                    m_usfCollection.Add(byte.MaxValue);
                    continue;
                }
                m_usfCollection.Add(layer3data.USFArray[i].OptionalUSED.USF);
			}
            // The same list instance is passed on each call; the base decides whether the content
            // differs from the previous value.
            CreateIfChanged(time,m_usfCollection);
		}

        private void OnTfiUplink(global::NORRIRA.InformationElement.TfiUplink ie)
        {
            // An in-context TfiUplink is ignored; only one that has left context ends the current
            // USF value at its timestamp.
            if(ie != null && !ie.InContext)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnDeviceDoesNotNeedGprsL3Updating(global::NORRIRA.InformationElement.DeviceDoesNotNeedGprsL3Updating ie)
        {
            LatestDeviceDoesNotNeedGprsL3Updating = ie;
        }
	}
}
