using System;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Defines the intermediate GPRS IP Sniffer message.
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(DataObjectMessage))]
    [MessagePath("Debug;IP Sniffer")]
    [DisplayName("Intermediate IP sniffer Message")]
    [Message(MessageIdentity.IntermediateGprsIPSniffer)]
    public class IntermediateIPSnifferMessage : NORRIRA.Decoder.Messages.Data.DataObjectMessage
    {
        /// <summary>
        /// Gets the amount of bytes that was received by the phone.
        /// </summary>
        public FileSize Received
        {
            // Received and Sent are byte counts wrapped in FileSize. They are read from the frame
            // on every access, not stored when decoding.
            get { return ((IntermediateIPSnifferFrame)this.Frame).Received; }
        }

        /// <summary>
        /// Gets the amount of bytes that was sent from the phone.
        /// </summary>
        public FileSize Sent
        {
            get { return ((IntermediateIPSnifferFrame)this.Frame).Sent; }
        }

        /// <summary>
        /// Gets a whether or not the message is considered internal to the mobile.
        /// This method is here for clairity, the class inherits is from the parent.
        /// </summary>
        public override bool Internal
        {
            // Like the end marker, this always returns true, so progress reports are classed as
            // internal to the mobile.
            get { return true; }
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The message identity to create the message for.</param>
        /// <param name="data">The frame to use for the message.</param>
        /// <returns>The created message.</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            // The constructor takes any DataObjectFrame, so this CheckFrame call is the point
            // where an IntermediateIPSnifferFrame is required.
            return new IntermediateIPSnifferMessage(identity, ObjectFrameHelpers.CheckFrame<IntermediateIPSnifferFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="IntermediateIPSnifferMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected IntermediateIPSnifferMessage(MessageIdentity identity, NORRIRA.Equipment.Frames.Data.DataObjectFrame data) : 
            base(identity, data) { }

        /// <summary>
        /// This represents the Message decoding.
        /// </summary>
        protected override void DecodeMessage()
        {
            // There is nothing to parse here. Received and Sent are read from the frame on demand,
            // so the state can go straight to Completed.
            this.MessageState = MessageState.Completed;
        }
    }
}
