/*
 * Carries an RRC message taken from the equipment log, registered as identity 44809. CreateMessage
 * converts the incoming frame with ObjectFrame.CreateFrame into an RrcAsnMsgFrame for the
 * constructor, and the getters read its fields back through an as cast. MsgType gives the raw
 * numeric type, and MessageType maps it onto RrcMsgPduType. The encoded bytes are exposed as they
 * are, and no ASN decoding happens in this class.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3Eps;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using NORRIRA.Equipment.Frames.Melvovo.Events;
using NORRIRA.Equipment.Frames.Melvovo.Items;
using NORRIRA.Equipment.Frames.Melvovo.Enums;

namespace NORRIRA.Decoder.Messages.Melvovo
{
    [Serializable()]
    [ParentMessage(0, typeof(MelvovoBaseMessage))]
    [Message((MessageIdentity)44809)]
    [DisplayName("RRC ASN Msg")]
    public class MelvovoRrcAsnMsg : MelvovoBaseMessage
    {
        #region Public properties

        public uint Date
        {
            // If Frame is not an RrcAsnMsgFrame, the cast yields null and this and every other
            // frame read throws a NullReferenceException.
            get { return (Frame as RrcAsnMsgFrame).Date; }
        }

        [DisplayName("Message Type (Num)")]
        public int MsgType
        {
            get { return (Frame as RrcAsnMsgFrame).MsgType; }
        }

        [DisplayName("Message Type (Text)")]
        public RrcMsgPduType MessageType
        {
            get
            {
                // A value not defined in RrcMsgPduType maps to UNKNOWN rather than being cast to
                // an unnamed enum value, so this property always yields a named member.
                if (Enum.IsDefined(typeof(RrcMsgPduType), this.MsgType))
                {
                    return (RrcMsgPduType)this.MsgType;
                }

                return RrcMsgPduType.UNKNOWN;
            }
        }

        [DisplayName("Message Length")]
        public uint MsgLength
        {
            get { return (Frame as RrcAsnMsgFrame).MsgLength; }
        }

        [DisplayName("Cell Reference")]
        public uint CellReference
        {
            get { return (Frame as RrcAsnMsgFrame).CellReference; }
        }

        [DisplayName("Message")]
        public ReadOnlyCollection<byte> MsgBuffer
        {
            // Callers get the buffer as a read-only collection; MsgLength is a separate field and
            // is never checked against its count here.
            get { return (Frame as RrcAsnMsgFrame).MsgBuffer; }
        }

        #endregion

        #region Construction

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            // The typed frame is built once here; the getters only cast it.
            return new MelvovoRrcAsnMsg(identity, ObjectFrame.CreateFrame<RrcAsnMsgFrame>(frame as ObjectFrame));
        }

        protected MelvovoRrcAsnMsg(MessageIdentity identity, Frame frame)
            : base(identity, frame as ObjectFrame)
        { }

        #endregion
    }
}
