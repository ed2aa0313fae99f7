using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages; // for internal use of our message formats

using Sip = NORRIRA.Decoder.Messages.Sip;


namespace NORRIRA.Decoder.Messages.OnDeviceCallControl
{
#pragma warning disable 1591


    [Serializable]
    [Message(MessageIdentity.OnDeviceCcHangupRequest)]
    [DisplayName("CC Hangup Request")]
    [ParentMessage(new byte[] { 0x13, 0x01 }, typeof(OnDeviceCallControlMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceCcHangupRequest : OnDeviceCallControl.OnDeviceCallControlMessage
    {
        #region Declarations

        byte m_callIdentityLength;
        IeAsciiString_NullTerminated m_optionalCallIdentity;

        #endregion

        #region Constructors

        #region Create/Identify

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof (OnDeviceCcHangupRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcHangupRequest(identity, data);
        }

        #endregion

        #region Constructor

        protected OnDeviceCcHangupRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

        #region IMessageAttribut

        public byte CallIdentityLength
        {
            get
            {
                return m_callIdentityLength;
            }
            internal set
            {
                m_callIdentityLength = value;
            }
        }

        public IeAsciiString_NullTerminated OptionalCallIdentity
        {
            get
            {
                return m_optionalCallIdentity;
            }
            internal set
            {
                m_optionalCallIdentity = value;
            }
        }

        #endregion

        #region IDecodable Members

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);  // decode base message first

            CallIdentityLength = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            if( CallIdentityLength > 0 )
            {
                IeAsciiString_NullTerminated temp = new IeAsciiString_NullTerminated();
                temp.Decode( frame, cursor, context );
                OptionalCallIdentity = temp;
            }
        }

        #endregion
    }

    [Serializable]
    [Message(MessageIdentity.OnDeviceCcHangupResponseSuccess)]
    [DisplayName("CC Hangup Response Success")]
    [ParentMessage(new byte[] { 0x13, 0x02 }, typeof(OnDeviceCallControlMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceCcHangupResponseSuccess : OnDeviceCallControl.OnDeviceCallControlMessage
    {
        #region Declarations
        #endregion

        #region Constructors

        #region Create/Identify

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof (OnDeviceCcHangupResponseSuccess));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcHangupResponseSuccess(identity, data);
        }

        #endregion

        #region Constructor

        protected OnDeviceCcHangupResponseSuccess(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

        #region IMessageAttribut
        #endregion

        #region IDecodable Members

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);  // decode base message first
        }

        #endregion
    }

    [Serializable]
    [Message(MessageIdentity.OnDeviceCcQuerySupportedClientsRequest)]
    [DisplayName("CC Query Supported Clients Request")]
    [ParentMessage(new byte[] { 0x14, 0x01 }, typeof(OnDeviceCallControlMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceCcQuerySupportedClientsRequest : OnDeviceCallControl.OnDeviceCallControlMessage
    {
        #region Declarations
        #endregion

        #region Constructors

        #region Create/Identify

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof (OnDeviceCcQuerySupportedClientsRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcQuerySupportedClientsRequest(identity, data);
        }

        #endregion

        #region Constructor

        protected OnDeviceCcQuerySupportedClientsRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

        #region IMessageAttribut

        #endregion

        #region IDecodable Members

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);  // decode base message first
        }

        #endregion
    }

    [Serializable]
    [Message(MessageIdentity.OnDeviceCcSendDtmfDigitsResponseFailure)]
    [DisplayName("CC Send DTMF Digits Response Failure")]
    [ParentMessage(new byte[] { 0x16, 0x03 }, typeof(OnDeviceCallControlMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceCcSendDtmfDigitsResponseFailure : OnDeviceCallControl.OnDeviceCallControlMessage
    {
        #region Declarations
        #endregion

        #region Constructors

        #region Create/Identify

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data,
            MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof (OnDeviceCcSendDtmfDigitsResponseFailure));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceCcSendDtmfDigitsResponseFailure(identity, data);
        }

        #endregion

        #region Constructor

        protected OnDeviceCcSendDtmfDigitsResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #endregion

        #endregion

        #region IMessageAttribut
        #endregion

        #region IDecodable Members
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);  // decode base message first
        }
        #endregion
    }
}
