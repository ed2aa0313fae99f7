using System;
using System.CodeDom.Compiler;
using System.Security.Permissions;
using System.Runtime;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;

using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    ///Decodes an H245 message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.DataH245Messages)]
    [MessagePath("H 245 Reports")]
    [ParentMessage(0, typeof(DecodedMessage))]
    public class H245Message : DecodedMessage
    {
        
        /// <summary>
        /// Direction as sent by header.
        /// </summary>
        public byte DirectionFromHeader { get; private set; }

        /// <summary>
        /// Message length.
        /// </summary>
        [CLSCompliant(false)]
        public ushort Length { get; private set; }

        /// <summary>
        /// Multimediasystemcontrol Message Type.
        /// </summary>
        public byte MultimediaSystemControlMessage { get; private set; }

        /// <summary>
        /// H245 Message Type.
        /// </summary>
        public byte MessageType { get; private set; }

        protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            uint bitfield = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            DirectionFromHeader = (byte)((bitfield & 0x8000) >> 15);
            Length = (ushort)(bitfield & 0x7FFF);

            byte msm = 0xFF, mt = 0xFF;
            if (DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 1, 0))
            {
                msm = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                uint bit = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                mt = GetMessageType(frame, cursor, msm, bit == 0);
            }
            MultimediaSystemControlMessage = msm;
            MessageType = mt;
        }
         
        /// <summary>
        /// IdentifyMessage function is used by the framework itself. This API cannot be used
        /// by Message DLL directly. To decode bytes, use Decode function.
        /// </summary>
        /// <param name="manager">
        /// Used to manage hierarchy of the messages.
        /// </param>
        /// <param name="cursor">
        /// It contains the offset from were decoding should start. Message length should be updated by using 
        /// the Length property of the cursor.
        /// </param> 
        /// <param name="frame">
        /// It contains data from were decoding is started.
        /// </param>
        /// <param name="context">
        /// It contains context information about message identification/decoding process.
        /// </param>
        /// <returns>
        /// A message if indentification is successful. Null otherwise.
        /// </returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;

            if (dataFrame == null || dataFrame.Length < 2)
            {
                return null;
            }

            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataFrame.Length, false);
            }
            cursor.BitPosition += 16;

            byte msm = 0xFF, mt = 0xFF;
            if (DataBitConverter.TryBitsBigEndian(dataFrame.Data, cursor, 1, 0))
            {
                msm = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 2);
                uint bit = DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1);
                mt = GetMessageType(dataFrame, cursor, msm, bit == 0);
            }

            byte[] structure = new byte[] { msm, mt };

            return InternalIdentifyMessage(manager, frame, cursor, typeof(H245Message), context, structure)
         ?? InternalCreateMessage(manager, (DataFrame)dataFrame, typeof(H245Message));
        }

        /// <summary>
        /// Creates a new message instance. This call is by Decoder framework
        /// and should not be used by Message DLL.
        /// </summary>
        /// <param name="identity">
        /// Identity of the message to be created.
        /// </param>
        /// <param name="frame">
        /// Frame whose Message instance to be created.
        /// </param>
        /// <returns>
        /// Instance of type Message if creation is successful else null.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new H245Message(identity, frame);
        }

        protected override void DecodeMessage()
        {
            if (IsDecoded == false)
            {
                DataFrame dataframe = (DataFrame)Frame;
                Cursor cursor = new Cursor<byte>(dataframe.Length, false);
                DecodeMessage(dataframe, cursor, Context);
                IsDecoded = true;
            }
        }

        protected H245Message(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }

        #region Private Implementation

        private static byte GetMessageType(DataFrame dataFrame, Cursor cursor, byte mscm, bool isExtendedMessageType)
        {
            byte messageType = 0xFF;
            switch (mscm)
            {
                case 0://Request
                    messageType = DecodeMessageType(dataFrame, cursor, isExtendedMessageType, 4, 11, 15);
                    break;
                case 1://Response
                    messageType = DecodeMessageType(dataFrame, cursor, isExtendedMessageType, 5, 19, 24);
                    break;
                case 2://Command
                    messageType = DecodeMessageType(dataFrame, cursor, isExtendedMessageType, 3, 7, 12);
                    break;
                case 3://Indication
                    messageType = DecodeMessageType(dataFrame, cursor, isExtendedMessageType, 4, 14, 23);
                    break;
                default:
                    break;
            }

            return messageType;
        }

        private static byte DecodeMessageType(DataFrame dataFrame, Cursor cursor, bool isExtendedMessageType, int sizeOfBits, byte byteToAdd, uint limit)
        {
            byte messageType;
            if (isExtendedMessageType)
            {
                messageType = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, sizeOfBits);
            }
            else 
            {
                if (DataBitConverter.TryBitsBigEndian(dataFrame.Data, cursor, 1, 0))
                {
                    messageType = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 6);
                }
                else
                {
                    byte size = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
                    messageType = (byte)DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, size*8);
                }
                // An extension addition is numbered after the root alternatives (byteToAdd of them).
                messageType += byteToAdd;
            }
            return messageType <= limit ? messageType : (byte)0xFF;
        }

        #endregion Private Implementation
    }


    [Serializable]
    [ParentMessage(new[] { (byte)3, (byte)21 }, typeof(H245Message))]
    [DisplayName("Flow Control Indication")]
    [Message(MessageIdentity.DataFlowControlIndication)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class FlowControlIndication : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.FlowControlIndication));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.FlowControlIndication(identity, data);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);



        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)2, (byte)8 }, typeof(H245Message))]
    [Message(MessageIdentity.DataConferenceCommand)]
    [DisplayName("Conference Command")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class ConferenceCommand : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.ConferenceCommand));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.ConferenceCommand(identity, data);
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);



        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)3, (byte)17 }, typeof(H245Message))]
    [DisplayName("Vendor Identification")]
    [Message(MessageIdentity.DataVendorIdentification)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class VendorIdentification : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.VendorIdentification));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.VendorIdentification(identity, data);
        }
        protected VendorIdentification(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)1, (byte)255 }, typeof(H245Message))]
    [DisplayName("Unknown H245 Response")]
    [Message(MessageIdentity.DataUnknownH245Response)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class UnknownH245Response : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.UnknownH245Response));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.UnknownH245Response(identity, data);
        }
        protected UnknownH245Response(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)0, (byte)4 }, typeof(H245Message))]
    [DisplayName("Close Logical Channel")]
    [Message(MessageIdentity.DataCloseLogicalChannel)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class CloseLogicalChannel : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.CloseLogicalChannel));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.CloseLogicalChannel(identity, data);
        }
        protected CloseLogicalChannel(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)0, (byte)6 }, typeof(H245Message))]
    [DisplayName("Multiplex Entry Send")]
    [Message(MessageIdentity.DataMultiplexEntrySend)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MultiplexEntrySend : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.MultiplexEntrySend));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.MultiplexEntrySend(identity, data);
        }
        protected MultiplexEntrySend(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);



        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)3, (byte)3 }, typeof(H245Message))]
    [DisplayName("Terminal Capability Set Release")]
    [Message(MessageIdentity.DataTerminalCapabilitySetRelease)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TerminalCapabilitySetRelease : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.TerminalCapabilitySetRelease));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.TerminalCapabilitySetRelease(identity, data);
        }
        protected TerminalCapabilitySetRelease(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)1, (byte)21 }, typeof(H245Message))]
    [DisplayName("Multilink Response")]
    [Message(MessageIdentity.DataMultilinkResponse)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class MultilinkResponse : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.MultilinkResponse));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.MultilinkResponse(identity, data);
        }
        protected MultilinkResponse(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)2, (byte)3 }, typeof(H245Message))]
    [DisplayName("Encryption Command")]
    [Message(MessageIdentity.DataEncryptionCommand)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class EncryptionCommand : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.EncryptionCommand));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.EncryptionCommand(identity, data);
        }
        protected EncryptionCommand(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }

    [Serializable]
    [ParentMessage(new[] { (byte)0, (byte)12 }, typeof(H245Message))]
    [DisplayName("Conference Request")]
    [Message(MessageIdentity.DataConferenceRequest)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ConferenceRequest : H245Message
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NORRIRA.Decoder.Messages.Data.ConferenceRequest));
        }
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NORRIRA.Decoder.Messages.Data.ConferenceRequest(identity, data);
        }
        protected ConferenceRequest(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
