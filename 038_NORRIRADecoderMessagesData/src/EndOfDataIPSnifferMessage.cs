using System;
using System.Linq;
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
    /// Defines the end of GPRS IP Sniffer message.
    /// </summary>
    [Serializable]
    [ParentMessage(0, typeof(DataObjectMessage))]
    [MessagePath("Debug;IP Sniffer")]
    [DisplayName("End of Data IP sniffer Message")]
    [Message(MessageIdentity.EndOfGprsIPSniffer)]
    public class EndOfDataIPSnifferMessage : NORRIRA.Decoder.Messages.Data.DataObjectMessage
    {
        /// <summary>
        /// Gets a whether or not the message is considered internal to the mobile.
        /// This method is here for clairity, the class inherits is from the parent.
        /// </summary>
        public override bool Internal
        {
            // This always returns true, so the end marker is classed as internal to the mobile
            // whatever the frame holds.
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
            // The constructor accepts any DataObjectFrame, so this CheckFrame call is where the
            // EndOfDataIPSnifferFrame type is enforced.
            return new EndOfDataIPSnifferMessage(identity, ObjectFrameHelpers.CheckFrame<EndOfDataIPSnifferFrame>(data as ObjectFrame));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EndOfDataIPSnifferMessage"/> class.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected EndOfDataIPSnifferMessage(MessageIdentity identity, NORRIRA.Equipment.Frames.Data.DataObjectFrame data) : 
            base(identity, data) { }

        /// <summary>
        /// This represents the Message decoding.
        /// </summary>
        protected override void DecodeMessage()
        {
            // Nothing is parsed, because the end marker carries no fields of its own, so the
            // message is marked Completed at once. Any field added to the frame must be read
            // before this line.
            this.MessageState = MessageState.Completed;
        }
    }
}
