using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Equipment.Frames.Pesq;
using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
 
namespace NORRIRA.Decoder.Messages.Pesq {
    [Serializable]
    [Message(MessageIdentity.PesqErrorMessage)]
    [DisplayName("Pesq Error Message")]
    [MessagePath("Mode Reports;PESQ")]
    [ParentMessage(0, typeof(NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage))]
    public partial class PesqErrorMessage : NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage {
        /// <summary>
        /// Static method to create a message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The data used to create the message</param>
        /// <returns>
        /// An identified message
        /// </returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame) {
            // The "as" cast yields null when the frame is not an ObjectFrame. The identity passed
            // in is used for the message.
            return new PesqErrorMessage(identity, ObjectFrameHelpers.CheckFrame<PesqErrorFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Get the ErrorMessage
        /// </summary>
        public string ErrorMessage {
            get {
                // The error text is read from the frame on every access. The cast throws
                // InvalidCastException if the frame is not a PesqErrorFrame.
                return ((PesqErrorFrame)Frame).ErrorMessage;
            }
        }

        /// <summary>
        /// If subclassed must implement the decoding of the specific messages fields.
        /// </summary>
        protected override void DecodeMessage() {
            // Nothing is parsed here because every field is read from the frame on demand, so the
            // message is marked OK unconditionally.
            MessageState = MessageState.OK;
        }
    }
}
