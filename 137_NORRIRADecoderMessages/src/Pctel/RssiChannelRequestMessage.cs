/*
 * Presents an RSSI channel scan request as a message over an RssiChannelRequestFrame, exposing its
 * channel list and stack-mode flag. CreateMessage narrows the raw Frame to ObjectFrame with an
 * 'as' cast and passes it through ObjectFrameHelpers.CheckFrame, typed for the request frame,
 * before construction. Both getters cast this.Frame again on each read.
 */
using System;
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
    [MessageAttribute(IdentityRepository.MessageIdentity.RssiChannelScanRequest)]
    [DisplayName("RSSI Channel Scan Request")]
    [ParentMessage(0, typeof(PctelObjectMessage))]
    public class RssiChannelRequestMessage : PctelObjectRequestMessage
    {
        public ChannelList Channels
        {
            get
            {
                return ((RssiChannelRequestFrame)this.Frame).Channels;
            }
        }

        public bool UseStackMode
        {
            get
            {
                return ((RssiChannelRequestFrame)this.Frame).UseStackMode;
            }
        }

        /// <summary>
        /// This is a static factory, and because the constructor is protected it is the one way
        /// shown to create an instance.
        /// </summary>
        protected static Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new RssiChannelRequestMessage(identity, ObjectFrameHelpers.CheckFrame<RssiChannelRequestFrame>(frame as ObjectFrame));
        }

        protected RssiChannelRequestMessage(IdentityRepository.MessageIdentity identity, ObjectFrame frame) 
            : base(identity, frame)
        {
        }
    }
}
