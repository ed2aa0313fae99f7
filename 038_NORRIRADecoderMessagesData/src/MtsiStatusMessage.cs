/*
 * Presents an Mtsi status frame as a message whose path string is "Debug;Data Reports" rather than
 * plain "Data Reports". CreateMessage checks the frame as an MtsiStatusFrame and passes it through
 * the protected constructor to DataObjectMessage. Status then casts the stored Frame back to read
 * the value.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Decoder.Messages.Data
{
    [MessageAttribute(MessageIdentity.MtsiStatus)]
    [ParentMessageAttribute(0,typeof(DataObjectMessage))]
    [MessagePathAttribute("Debug;Data Reports")]
    [SerializableAttribute]
    [DisplayNameAttribute("Mtsi Status Message")]
    public class MtsiStatusMessage : DataObjectMessage
    {
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new MtsiStatusMessage(identity, ObjectFrameHelpers.CheckFrame<MtsiStatusFrame>(frame as ObjectFrame));
        }

        protected MtsiStatusMessage(MessageIdentity messageIdentity, DataObjectFrame frame)
            : base(messageIdentity, frame)
        {

        }
        /// <summary>
        /// Marks this public member as not CLS-compliant, so exposing MtsiStatus here draws no
        /// compiler compliance warning.
        /// </summary>
        [CLSCompliant(false)]
        public MtsiStatus Status
        {
            get
            {
                return ((MtsiStatusFrame)Frame).Status;
            }
        }
    }
}
