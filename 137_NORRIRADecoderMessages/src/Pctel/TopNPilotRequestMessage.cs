/*
 * Presents a TopN pilot scan request as a message over a TopNPilotRequestFrame, covering the pilot
 * count, data modes, channels, and timing and correlation settings. CreateMessage narrows the raw
 * Frame to ObjectFrame with an 'as' cast, runs it through ObjectFrameHelpers.CheckFrame typed for
 * TopNPilotRequestFrame, and constructs the message. Each getter casts this.Frame to that type on
 * every read and returns the value unchanged.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using IdentityRepository = NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    [Serializable]
    [MessageAttribute(IdentityRepository.MessageIdentity.TopNPilotScanRequest)]
    [DisplayName("TopN Pilot Scan Request")]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    public class TopNPilotRequestMessage : PctelObjectRequestMessage
    {
        public ushort NumberOfPilots
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).NumberOfPilots;
            }
        }

        /// <summary>
        /// The response messages hand out ReadOnlyCollection properties, but this one is a mutable
        /// Collection&lt;uint&gt; taken straight from the frame getter. Callers can therefore add
        /// or remove entries on the object they receive.
        /// </summary>
        public Collection<uint> DataModes
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).DataModes;
            }
        }

        public ChannelList Channels
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).Channels;
            }
        }

        public byte TimeOffset
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).TimeOffset;
            }
        }

        public byte CorrelationTaps
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).CorrelationTaps;
            }
        }

        public byte TimingMode
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).TimingMode;
            }
        }

        public ushort ChipWindowSize
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).ChipWindowSize;
            }
        }

        /// <summary>
        /// The frame's float is returned with no conversion or range check in this class.
        /// </summary>
        public float PnThreshold
        {
            get
            {
                return ((TopNPilotRequestFrame)this.Frame).PnThreshold;
            }
        }

        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new TopNPilotRequestMessage(identity, ObjectFrameHelpers.CheckFrame<TopNPilotRequestFrame>(frame as ObjectFrame));
        }

        protected TopNPilotRequestMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}
