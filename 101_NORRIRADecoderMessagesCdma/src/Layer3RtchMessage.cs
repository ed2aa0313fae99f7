using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.Cdma
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeParametersResponse_ArrayContent
    {
        public ushort PARAMETER_ID { get; internal set; }
        public ushort PARAMETER_LEN { get; internal set; }
        public IeBitString OptionalPARAMETER { get; internal set; }
        /// <summary>
        /// Decodes the message from the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            PARAMETER_ID = frame.Data.ToUInt16BigEndian(cursor);
            PARAMETER_LEN = checked((ushort)frame.Data.ToUInt32BigEndian(cursor, 10));
            if (PARAMETER_LEN != 0x3FF) // 10 bits, 0x3FF = 1023
            {
                IeBitString ie = new IeBitString();
                ie.Decode(frame, cursor, context, (byte)(PARAMETER_LEN + 1));
                OptionalPARAMETER = ie;
            }
        }
    }

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOriginationContinuation_DigitData
    {
        public byte DIGIT_MODE { get; internal set; }
        public byte NUM_FIELDS { get; internal set; }
        public TagINCL_DIGIT_MODE OptionalINCL_DIGIT_MODE { get; internal set; }
        public TagINCL_DIGIT_MODE_DTMF OptionalINCL_DIGIT_MODE_DTMF { get; internal set; }
        /// <summary>
        /// Decodes the message from the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            DIGIT_MODE = checked((byte)frame.Data.ToUInt32BigEndian(cursor, 1));
            NUM_FIELDS = frame.Data.ToByteBigEndian(cursor);
            if (DIGIT_MODE == 1)
            {
                TagINCL_DIGIT_MODE inclDigitMode = new TagINCL_DIGIT_MODE();
                inclDigitMode.Decode(frame, cursor, context, NUM_FIELDS);
                OptionalINCL_DIGIT_MODE = inclDigitMode;
            }
            else
            {
                TagINCL_DIGIT_MODE_DTMF inclDigitMode_DTMF = new TagINCL_DIGIT_MODE_DTMF();
                inclDigitMode_DTMF.Decode(frame, cursor, context, NUM_FIELDS);
                OptionalINCL_DIGIT_MODE_DTMF = inclDigitMode_DTMF;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_DIGIT_MODE
        {
            ReadOnlyCollection<byte> m_nUM_FIELDS_ARRAY_DIGIT;
            public ReadOnlyCollection<byte> NUM_FIELDS_ARRAY_DIGIT
            {
                get
                {
                    if (m_nUM_FIELDS_ARRAY_DIGIT == null) m_nUM_FIELDS_ARRAY_DIGIT = new ReadOnlyCollection<byte>(new List<byte>());
                    return m_nUM_FIELDS_ARRAY_DIGIT;
                }
                internal set
                {
                    m_nUM_FIELDS_ARRAY_DIGIT = value;
                }
            }
            /// <summary>
            /// Decodes the message from the specified frame.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FIELDS)
            {
                List<byte> listNUM_FIELDS_ARRAY_DIGIT = new List<byte>(NUM_FIELDS > 0xFF ? 0xFF : NUM_FIELDS);
                for (int i = 0; i < (NUM_FIELDS > 0xFF ? 0xFF : NUM_FIELDS); i++)
                {
                    listNUM_FIELDS_ARRAY_DIGIT.Add(frame.Data.ToByteBigEndian(cursor));
                }
                NUM_FIELDS_ARRAY_DIGIT = new ReadOnlyCollection<byte>(listNUM_FIELDS_ARRAY_DIGIT);
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagINCL_DIGIT_MODE_DTMF
        {
            ReadOnlyCollection<byte> m_nUM_FIELDS_DTMF_ARRAY;
            public ReadOnlyCollection<byte> NUM_FIELDS_DTMF_ARRAY
            {
                get
                {
                    if (m_nUM_FIELDS_DTMF_ARRAY == null) m_nUM_FIELDS_DTMF_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                    return m_nUM_FIELDS_DTMF_ARRAY;
                }
                internal set
                {
                    m_nUM_FIELDS_DTMF_ARRAY = value;
                }
            }
            /// <summary>
            /// Decodes the message from the specified frame.
            /// </summary>
            /// <param name="frame">The frame.</param>
            /// <param name="cursor">The cursor.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FIELDS)
            {
                List<byte> listNUM_FIELDS_DTMF_ARRAY = new List<byte>(NUM_FIELDS > 0xFF ? 0xFF : NUM_FIELDS);
                for (int i = 0; i < (NUM_FIELDS > 0xFF ? 0xFF : NUM_FIELDS); i++)
                {
                    listNUM_FIELDS_DTMF_ARRAY.Add(checked((byte)frame.Data.ToUInt32BigEndian(cursor, 4)));
                }
                NUM_FIELDS_DTMF_ARRAY = new ReadOnlyCollection<byte>(listNUM_FIELDS_DTMF_ARRAY);
            }
        }
    }
    
    /// <summary>
    /// Layer3RtchMessage class contains the pdu root.
    /// </summary>
    [Serializable]
    [MessagePath("Layer 3 Messages;CDMA;RTCH")]
    [ParentMessage(true, typeof(CdmaLayer3Message))]
    [Message((MessageIdentity)0)]
    public class Layer3RtchMessage : CdmaLayer3Message
    {
        /// <summary>
        /// Gets the Protocol
        /// </summary>
        public override Layer3Protocol Protocol
        {
            get
            {
                return Layer3Protocol.Rtch;
            }
        }

        /// <summary>
        /// Gets or sets the MessageCode
        /// </summary>
        public byte MessageCode { get; private set; }
        
        
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="context">The message identification context.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801"
            , Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame
            , MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor"); 
            }
            byte nKey = dataFrame.Data.ToByteBigEndian(cursor);
            // Find the specific message if it exists
            Message result = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(Layer3RtchMessage)
                , context, nKey);
            if (result == null)
            {
                result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(Layer3RtchMessage)); 
            }
            return result;
        }
        
        /// <summary>
        /// Creates the Layer3RtchMessage message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new Layer3RtchMessage(identity, frame);
        }
        
        /// <summary>
        /// A non default constructor for identifying messages by code.
        /// Can be used when the inheriting message need the identity
        /// code for the parent to (correctly) populate itself.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="frame">The frame.</param>
        protected Layer3RtchMessage(MessageIdentity identity, Frame frame) : base(identity, frame)
        {
        }
        
        /// <summary>
        /// Decodes the message from the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageCode = frame.Data.ToByteBigEndian(cursor);
        }
    }

    /// <summary>
    /// RtchParametersResponse class contains the Parameters Response message.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)0x0000610B)]
    [ParentMessage((byte)0x0B, typeof(Layer3RtchMessage))]
    [DisplayName("Parameters Response")]
    public class RtchParametersResponse : Layer3RtchMessage
    {
        
        /// <summary>
        /// Identifies the RtchParametersResponse message.
        /// </summary>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchParametersResponse));
        }
        
        /// <summary>
        /// Creates the RtchParametersResponse message.
        /// </summary>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RtchParametersResponse(identity, data);
        }
        
        /// <summary>
        /// A non default constructor for identifying messages by code.
        /// Can be used when the inheriting message need the identity
        /// code for the parent to (correctly) populate itself.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        protected RtchParametersResponse(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        
        ReadOnlyCollection<IeParametersResponse_ArrayContent> m_content;
        public IeConditionalCdmaLayer2RtchHeader layer2Block { get; internal set; }
        public ReadOnlyCollection<IeParametersResponse_ArrayContent> Content
        {
            get
            {
                if (m_content == null) m_content = new ReadOnlyCollection<IeParametersResponse_ArrayContent>(new List<IeParametersResponse_ArrayContent>());
                return m_content;
            }
            internal set
            {
                m_content = value;
            }
        }
        public IeConditionalCrc16Bits CRC { get; internal set; }
        
        /// <summary>
        /// Decodes the message from the specified frame.
        /// </summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(checked((int)(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context))));
            try
            {
                IeConditionalCdmaLayer2RtchHeader ie = new IeConditionalCdmaLayer2RtchHeader();
                ie.Decode(frame, cursor, context);
                layer2Block = ie;
                List<IeParametersResponse_ArrayContent> listContent = new List<IeParametersResponse_ArrayContent>(1024);
                for (int i = 0; (i < 1024 && cursor.BitsLeft >= 8 + 2 * 8 + 2); i++)
                {
                    int startPosition = cursor.BitPosition;
                    try
                    {
                        IeParametersResponse_ArrayContent ie2 = new IeParametersResponse_ArrayContent();
                        ie2.Decode(frame, cursor, context);
                        listContent.Add(ie2);
                    }
                    catch (System.InvalidOperationException)
                    {
                        cursor.BitPosition = startPosition;
                        break;
                    }
                }
                Content = new ReadOnlyCollection<IeParametersResponse_ArrayContent>(listContent);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            IeConditionalCrc16Bits ie3 = new IeConditionalCrc16Bits();
            ie3.Decode(frame, cursor, context);
            CRC = ie3;
        }
    }
}
