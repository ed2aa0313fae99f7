using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
    /// <summary>
    /// Type: [0332,0002] OnDeviceCcAnswerResponseSuccess
    /// </summary>
    [ParentMessage(new byte[2] { 0x12, 0x02 }, typeof(OnDeviceCallControlMessage))]
    [Message(MessageIdentity.OnDevice_CallControl_AnswerResponseSuccess)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("CC Answer Response Success")]
    public class OnDeviceCcAnswerResponseSuccess : OnDeviceCallControlMessage
    {
        #region Static Helper Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceCcAnswerResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcAnswerResponseSuccess(identity, data);
        }

        #endregion

        protected OnDeviceCcAnswerResponseSuccess(MessageIdentity identity, Frame data) : base(identity, data) { }

        #region Properties

        private byte m_callIdentityLength;
        /// <summary>Converted from IE type IeLength</summary>
        public byte CallIdentityLength { get { return m_callIdentityLength; } internal set { m_callIdentityLength = value; } }

        private IeAsciiString_NullTerminated m_optionalCallIdentity;
        /// <summary>Converted optional variable IeAsciiStrNullTerminated IE</summary>
        public IeAsciiString_NullTerminated OptionalCallIdentity { get { return m_optionalCallIdentity; } internal set { m_optionalCallIdentity = value; } }

        private AnswerResponseErrorCause m_errorCause;
        /// <summary>Converted from IE type IeEnumeratedType_Unsigned32Bit</summary>
        public AnswerResponseErrorCause ErrorCause { get { return m_errorCause; } internal set { m_errorCause = value; } }

        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            {
                CallIdentityLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                if (this.CallIdentityLength > 0)
                {
                    IeAsciiString_NullTerminated item = new IeAsciiString_NullTerminated();
                    item.Decode(frame, cursor, context);
                    this.OptionalCallIdentity = item;
                }
                var item2 = (AnswerResponseErrorCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
                this.ErrorCause = item2;
            }
        }
    }
}
