using System;
using System.Text;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Equipment.Frames.PCTEL.Request;
using NORRIRA.Equipment.Frames.PCTEL.Items;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
    /// <summary>
    /// Enhanced top-N signal scan request. It exposes the request element, the channel or frequency
    /// and the sync and reference sub-requests as the frame holds them, with no validation here.
    /// </summary>
    [Serializable, Message(MessageIdentity.RequestEnhancedTopNSignalScan), ParentMessage(typeof(PctelObjectMessage)), System.ComponentModel.DisplayName("Enhanced TopN Signal Scan Request")]
    public class EnhancedTopNSignalRequestMessage : PctelObjectRequestMessage
    {
        /// <summary>
        /// Gets the EnhancedTopNSignalRequestElement property
        /// </summary>
        public EnhancedTopNSignalRequestElement EnhancedTopNSignalRequestElement
        {
            get { return ((EnhancedTopNSignalRequestFrame)Frame).EnhancedTopNSignalRequestElement; }
        }

        /// <summary>
        /// Gets the ChannelOrFrequency property
        /// </summary>
        public ChannelOrFrequency ChannelOrFrequency
        {
            // This class and TopNSignalScanRequestMessage each read ChannelOrFrequency from their
            // own frame type, so the two getters are not interchangeable.
            get { return ((EnhancedTopNSignalRequestFrame)Frame).ChannelOrFrequency; }
        }

        /// <summary>
        /// Gets the SyncRequest property
        /// </summary>
        public EnhancedTopNSignalSyncRequestElement SyncRequest
        {
            // SyncRequest and RefRequest are read independently; nothing here requires either to
            // be present, and each comes back as whatever the frame holds.
            get { return ((EnhancedTopNSignalRequestFrame)Frame).SyncRequest; }
        }

        /// <summary>
        /// Gets the RefRequest property
        /// </summary>
        public EnhancedTopNSignalRefRequestElement RefRequest
        {
            get { return ((EnhancedTopNSignalRequestFrame)Frame).RefRequest; }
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
            // CheckFrame must confirm an EnhancedTopNSignalRequestFrame, since every getter in
            // this class casts Frame to that type and would otherwise throw InvalidCastException.
            return new EnhancedTopNSignalRequestMessage(identity, ObjectFrameHelpers.CheckFrame<EnhancedTopNSignalRequestFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EnhancedTopNSignalRequestMessage"/> class.
        /// </summary>
        /// <param name="identity">
        /// The identity of the Message
        /// </param>
        /// <param name="frame">
        /// The frame to initialize the Message with.
        /// </param>
        protected EnhancedTopNSignalRequestMessage(MessageIdentity identity, ObjectFrame frame) :
            base(identity, frame)
        {
        }
    }
}
