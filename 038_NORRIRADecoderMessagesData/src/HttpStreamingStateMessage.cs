/*
 * Exposes the state of an HTTP streaming test as a downlink data report under DataObjectMessage.
 * CreateMessage checks the incoming frame as an HttpStreamingStateFrame with
 * ObjectFrameHelpers.CheckFrame and wraps it. State reads the value from that frame on every call
 * rather than storing a copy.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.Decoder.Messages.Data
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Equipment.Frames.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Represents a message that indicates the state of an HTTP Streaming test.
    /// </summary>
    [Message(MessageIdentity.HttpStreamingState, Direction = MessageAttributes.Direction.Downlink, GreenLedCode = (byte)114, GreenLedFlicker = (byte)64, RedLedCode = (byte)116, RedLedFlicker = (byte)0, BlueLedCode = (byte)117, BlueLedFlicker = (byte)64), ParentMessage(typeof(DataObjectMessage), Order.Standard), MessagePath("Data Reports", Order.Standard)]    
    [DisplayName("HTTP Streaming State Message")]
    [Serializable]
    public class HttpStreamingStateMessage : DataObjectMessage
    {
        /// <summary>
        /// Gets the state
        /// </summary>
        public HttpStreamingState State
        {
            get
            {
                // The cast relies on the frame having come through CreateMessage; a frame of any
                // other type throws InvalidCastException here.
                return ((HttpStreamingStateFrame)Frame).State;
            }
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The as-cast yields null for frames that are not ObjectFrame, and the checked frame
            // becomes the Frame that State later casts.
            return new HttpStreamingStateMessage(identity, ObjectFrameHelpers.CheckFrame<HttpStreamingStateFrame>(frame as ObjectFrame));
        }

        protected HttpStreamingStateMessage(MessageIdentity identity, DataObjectFrame frame)
            : base(identity, frame)
        {
        }
    }
}
