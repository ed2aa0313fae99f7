using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Represents the Message object for Voip Jitter Buffer , Rx and Tx
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.VoipJitterbuffer)]
    [ParentMessage(0, typeof(DataObjectMessage))]
    [MessagePath("Data Reports")]
    [DisplayName("VOIP Jitterbuffer Message")]
    [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Voip is the abbreviation for Voice over IP")]
    public class VoipJitterbufferMessage : NORRIRA.Decoder.Messages.Data.DataObjectMessage
    {
        /// <summary>
        /// Gets the Synchronization source
        /// </summary>
        [CLSCompliant(false)]
        public uint SynchronizationSource
        {
            // Every getter casts the frame on each read instead of caching a value. The cast holds
            // because CreateMessage checks for a VoipJitterbufferFrame before construction. A
            // message built through the protected constructor with another DataObjectFrame would
            // throw InvalidCastException here.
            get { return ((VoipJitterbufferFrame)this.Frame).SynchronizationSource; }
        }

        /// <summary>
        /// Gets the Rtp sequence
        /// </summary>
        [CLSCompliant(false)]
        public uint FirstRtpSequence
        {
            get { return ((VoipJitterbufferFrame)this.Frame).FirstRtpSequence; }
        }

        /// <summary>
        /// Gets the packet count
        /// </summary>
        [CLSCompliant(false)]
        public uint PacketCount
        {
            get { return ((VoipJitterbufferFrame)this.Frame).PacketCount; }
        }

        /// <summary>
        /// Gets the list of lost packets
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> LostPackets
        {
            // This list is returned exactly as the frame exposes it. The getter adds no copy, so
            // callers receive whatever instance the frame holds.
            get { return ((VoipJitterbufferFrame)this.Frame).LostPackets; }
        }

        /// <summary>
        /// Gets the list of decoding errors
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> DecodingErrors
        {
            get { return ((VoipJitterbufferFrame)this.Frame).DecodingErrors; }
        }
        
        /// <summary>
        /// Gets the Under runs
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> UnderRuns
        {
            get { return ((VoipJitterbufferFrame)this.Frame).UnderRuns; }
        }

        /// <summary>
        /// Gets the Overruns
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> Overruns
        {
            get { return ((VoipJitterbufferFrame)this.Frame).Overruns; }
        }

        /// <summary>
        /// Gets the Size increaes
        /// </summary>
        [CLSCompliant(false)]
        public List<uint> SizeIncreases
        {
            get { return ((VoipJitterbufferFrame)this.Frame).SizeIncreases; }
        }

        /// <summary>
        /// Gets the Estimated jitter
        /// </summary>
        [CLSCompliant(false)]
        public double EstimatedJitter
        {
            // Jitter and the two averages are double, while the min and max play-out delays are
            // uint. Averages can therefore carry fractions that the bounds cannot.
            get { return ((VoipJitterbufferFrame)this.Frame).EstimatedJitter; }
        }

        /// <summary>
        /// Gets the minimum play out delay
        /// </summary>
        [CLSCompliant(false)]
        public uint MinPlayOutDelay
        {
            get { return ((VoipJitterbufferFrame)this.Frame).MinPlayOutDelay; }
        }

        /// <summary>
        /// Gets the maximum play out delay
        /// </summary>
        [CLSCompliant(false)]
        public uint MaxPlayOutDelay
        {
            get { return ((VoipJitterbufferFrame)this.Frame).MaxPlayOutDelay; }
        }

        /// <summary>
        /// Gets the average play out delay
        /// </summary>
        [CLSCompliant(false)]
        public double AveragePlayOutDelay
        {
            // This is an average, so it is not required to lie on a whole value between
            // MinPlayOutDelay and MaxPlayOutDelay.
            get { return ((VoipJitterbufferFrame)this.Frame).AveragePlayOutDelay; }
        }

        /// <summary>
        /// Gets the average packets in jitter buffer
        /// </summary>
        [CLSCompliant(false)]
        public double AveragePacketsInJitterBuffer
        {
            get { return ((VoipJitterbufferFrame)this.Frame).AveragePacketsInJitterBuffer; }
        }

        /// <summary>
        /// Create an instance of the message
        /// </summary>
        /// <param name="identity">Identity of the message</param>
        /// <param name="frame">Frame received by the decoder</param>
        /// <returns>Instance of the message</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // A frame that is not an ObjectFrame reaches CheckFrame as null instead of failing a
            // cast here. CheckFrame decides whether the frame is a usable VoipJitterbufferFrame.
            return new VoipJitterbufferMessage(identity, ObjectFrameHelpers.CheckFrame<VoipJitterbufferFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VoipJitterbufferMessage"/> class.
        /// </summary>
        /// <param name="messageIdentity">The message identity.</param>
        /// <param name="frame">The data frame used when creating this message.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Voip is the abbreviation for Voice over IP")]
        protected VoipJitterbufferMessage(MessageIdentity messageIdentity, DataObjectFrame frame) : base(messageIdentity, frame) { }
    }
}
