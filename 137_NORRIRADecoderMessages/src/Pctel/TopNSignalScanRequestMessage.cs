using System;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Top-N signal scan request. Besides the common request fields it exposes the threshold,
    /// counts and the sync and reference sub-elements from TopNSignalScanRequestFrame.
    /// </summary>
    [Serializable, Message(MessageIdentity.RequestTopNSignalScan), ParentMessage(typeof(PctelObjectMessage)), System.ComponentModel.DisplayName("TopN Signal Scan Request")]
    public class TopNSignalScanRequestMessage : PctelObjectRequestMessage
    {
        /// <summary>
        /// Gets the CarrierRssiThreshold property
        /// </summary>
        public float CarrierRssiThreshold
        {
            // The threshold is returned as the frame's float with no rounding or unit change.
            get { return ((TopNSignalScanRequestFrame)Frame).CarrierRssiThreshold; }
        }

        /// <summary>
        /// Gets the NumberOfSignals property
        /// </summary>
        public byte NumberOfSignals
        {
            // NumberOfSignals and NumberOfAntennaPorts are bytes, so each is limited to 0 through
            // 255; zero is passed through without checks.
            get { return ((TopNSignalScanRequestFrame)Frame).NumberOfSignals; }
        }

        /// <summary>
        /// Gets the NumberOfAntennaPorts property
        /// </summary>
        public byte NumberOfAntennaPorts
        {
            get { return ((TopNSignalScanRequestFrame)Frame).NumberOfAntennaPorts; }
        }

        /// <summary>
        /// Gets the CyclicPrefix property
        /// </summary>
        public byte CyclicPrefix
        {
            // CyclicPrefix is the raw byte code from the frame and is not mapped to any enum here.
            get { return ((TopNSignalScanRequestFrame)Frame).CyclicPrefix; }
        }
        
        /// <summary>
        /// Gets the SyncElement property
        /// </summary>
        public TopNSignalSyncReqElement SyncElement
        {
            // These element types differ from the enhanced request's (TopNSignalSyncReqElement
            // versus EnhancedTopNSignalSyncRequestElement), so code handling both must branch on
            // the message type.
            get { return ((TopNSignalScanRequestFrame)Frame).SyncElement; }
        }

        /// <summary>
        /// Gets the RefElement property
        /// </summary>
        public TopNSignalRefReqElement RefElement
        {
            get { return ((TopNSignalScanRequestFrame)Frame).RefElement; }
        }

        /// <summary>
        /// Gets the ChannelOrFrequency property
        /// </summary>
        public ChannelOrFrequency ChannelOrFrequency
        {
            get { return ((TopNSignalScanRequestFrame)Frame).ChannelOrFrequency; }
        }

        /// <summary>
        /// Creates a new initialized message object for the given identity and frame.
        /// </summary>
        /// <param name="identity">
        /// The identity of the message to create.
        /// </param>
        /// <param name="frame">
        /// The frame to create the message with.
        /// </param>
        /// <returns>
        /// The new initialized message object.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// The argument '<paramref name="frame"/>' is null.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// The argument '<paramref name="frame"/>' is the wrong type.
        /// </exception>
        /// <remarks>
        /// The specified identity is not validated to the frame.
        /// </remarks>
        /// <exception cref="InvalidCastException">
        /// This method needs to be bound with the custom attribute <c>MessageCallbackAttribute</c>, in order for this exception to be thrown.
        /// </exception>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The 'as' cast makes a frame that is not an ObjectFrame arrive at CheckFrame as null;
            // a frame that passes is what makes the casts in the getters hold.
            return new TopNSignalScanRequestMessage(identity, ObjectFrameHelpers.CheckFrame<TopNSignalScanRequestFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TopNSignalScanRequestMessage"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity of the Message
        /// </param>
        /// <param name="frame">
        /// The frame to initialize the Message with.
        /// </param>
        protected TopNSignalScanRequestMessage(MessageIdentity identity, ObjectFrame frame) :
            base(identity, frame)
        {
        }
    }
}
