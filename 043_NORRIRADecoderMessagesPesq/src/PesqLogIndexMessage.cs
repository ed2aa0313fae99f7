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
    /// <summary>
    /// Log index record whose fields are all read from the underlying PesqLogIndexFrame rather than
    /// copied at decode time.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.PesqLogIndexMessage)]
    [DisplayName("Pesq Log Index Message")]
    [MessagePath("Mode Reports;PESQ")]
    [ParentMessage(0, typeof(NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage))]
    public class PesqLogIndexMessage : NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage {
        // An object frame message: the framework finds it by its frame's identity, never in a data frame's bytes.
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context) {
            return null;
        }

        /// <summary>
        /// Static method to create a message.
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="frame">The data used to create the message</param>
        /// <returns>
        /// An identified message
        /// </returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame) {
            // The message takes the frame's own identity, and the identity argument is not used.
            // The "as" cast gives null for frames that are not ObjectFrames.
            return new PesqLogIndexMessage(frame.Identity, ObjectFrameHelpers.CheckFrame<PesqLogIndexFrame>(frame as ObjectFrame));
        }

        /// <summary>
        /// Get the PhoneNumber
        /// </summary>
        public string PhoneNumber {
            get {
                // Every getter casts Frame to PesqLogIndexFrame. Any other frame type makes these
                // properties throw InvalidCastException.
                return ((PesqLogIndexFrame)Frame).PhoneNumber;
            }
        }

        /// <summary>
        /// Get the LogIndex
        /// </summary>
        public int LogIndex {
            get {
                return ((PesqLogIndexFrame)Frame).LogIndex;
            }
        }

        /// <summary>
        /// Get the PesqModuleSerialNumber
        /// </summary>
        public string PesqModuleSerialNumber {
            get {
                return ((PesqLogIndexFrame)Frame).PesqModuleSerialNumber;
            }
        }

        /// <summary>
        /// Get the Merged
        /// </summary>
        public byte Merged {
            get {
                return ((PesqLogIndexFrame)Frame).Merged;
            }
        }

        /// <summary>
        /// Initializes a new instance of the PesqLogIndexMessage class.
        /// </summary>
        /// <param name="messageIdentity">The identity object for this message</param>
        /// <param name="frame">The data used to set the context of this message</param>
        protected PesqLogIndexMessage(MessageIdentity messageIdentity, PesqObjectFrame frame)
            : base(messageIdentity, frame) {
        }

        /// <summary>
        /// If subclassed must implement the decoding of the specific messages fields.
        /// </summary>
        protected override void DecodeMessage() {
            // No decoding is needed since properties read straight from the frame, so the state is
            // always OK.
            MessageState = MessageState.OK;
        }
    }
}
