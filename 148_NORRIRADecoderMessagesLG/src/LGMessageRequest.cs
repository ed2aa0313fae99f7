/*
 * Decodes the common header of LG request messages. IdentifyMessage reads a 16-bit little-endian
 * value, moves the cursor 16 bits past it and records that position as the payload start. It then
 * passes the value, with the cursor and context, to the framework's identification for this type.
 * DecodeMessage runs the base decode first and then fills ControlCode and MessageLength.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
    [Serializable]
    [ParentMessage((int)LGMessageRequestParent.LgMessage, typeof(LGMessage))]
    [Message((MessageIdentity)0)]
    [MessagePath("Mode Reports;LG")]
    public class LGMessageRequest : LGMessage
    {
        /// <summary>
        /// Backing field for ControlCode; only DecodeMessage sets it here.
        /// </summary>
        private UInt16 ah;
        /// <summary>
        /// Backing field for MessageLength; only DecodeMessage sets it here.
        /// </summary>
        private UInt16 ai;
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
        [SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            UInt16 lengthTemp;
            {
                DataFrame dataFrame = frame as DataFrame;
                // The cursor is checked first because both the read and the position update below
                // use it.
                if (cursor == null)
                    throw new ArgumentNullException("cursor");
                lengthTemp = DataBitConverter.ToUInt16LittleEndian(dataFrame.Data, cursor);
                {
                    // The cursor is moved explicitly, so PayloadStart lands on the first bit after
                    // the 16-bit value.
                    cursor.BitPosition += 16;
                    context.PayloadStart = cursor.BitPosition;
                }
            }
            return DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(LGMessageRequest), context, lengthTemp);
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new LGMessageRequest(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Both fields are read after the base decode, control code first and then message
            // length.
            this.ControlCode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.MessageLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }

        protected LGMessageRequest(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        public UInt16 ControlCode
        {
            get { return ah; }
            internal set { ah = value; }
        }
        public UInt16 MessageLength
        {
            get { return ai; }
            internal set { ai = value; }
        }
    }
}
