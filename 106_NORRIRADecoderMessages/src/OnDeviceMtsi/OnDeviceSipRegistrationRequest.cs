using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using NORRIRA.Decoder.Messages.OnDeviceMtsi;
using NORRIRA.Decoder.Messages.OnDeviceAbm;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceMtsi
{
    /// <summary>
    /// Starts a SIP (VoIP) registration process
    /// </summary>
    [Serializable]
    [MessageAttribute(unchecked((MessageIdentity)34857))]
    [ParentMessageAttribute(new byte[] { 0x14, 0x01 }, typeof(OnDeviceMtsiMessage))]
    [DisplayName("SIP Registration Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceSipRegistrationRequest : OnDeviceMtsiMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceSipRegistrationRequest));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSipRegistrationRequest(identity, data);
        }

        protected OnDeviceSipRegistrationRequest(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        #region ProxyLength Field
        private byte m_ProxyLength;

        public byte ProxyLength
        {
            get
            {
                return this.m_ProxyLength;
            }
            internal set
            {
                this.m_ProxyLength = value;
            }
        }
        #endregion

        #region OptionalProxy Field
        private IeAsciiString_NullTerminated m_OptionalProxy;

        public IeAsciiString_NullTerminated OptionalProxy
        {
            get
            {
                return this.m_OptionalProxy;
            }
            internal set
            {
                this.m_OptionalProxy = value;
            }
        }
        #endregion

        #region DomainServerLength Field
        private byte m_DomainServerLength;

        public byte DomainServerLength
        {
            get
            {
                return this.m_DomainServerLength;
            }
            internal set
            {
                this.m_DomainServerLength = value;
            }
        }
        #endregion

        #region OptionalDomainServer Field
        private IeAsciiString_NullTerminated m_OptionalDomainServer;

        public IeAsciiString_NullTerminated OptionalDomainServer
        {
            get
            {
                return this.m_OptionalDomainServer;
            }
            internal set
            {
                this.m_OptionalDomainServer = value;
            }
        }
        #endregion

        #region UserNameLength Field
        private byte m_UserNameLength;

        public byte UserNameLength
        {
            get
            {
                return this.m_UserNameLength;
            }
            internal set
            {
                this.m_UserNameLength = value;
            }
        }
        #endregion

        #region OptionalUserName Field
        private IeAsciiString_NullTerminated m_OptionalUserName;

        public IeAsciiString_NullTerminated OptionalUserName
        {
            get
            {
                return this.m_OptionalUserName;
            }
            internal set
            {
                this.m_OptionalUserName = value;
            }
        }
        #endregion

        #region PasswordLength Field
        private byte m_PasswordLength;

        public byte PasswordLength
        {
            get
            {
                return this.m_PasswordLength;
            }
            internal set
            {
                this.m_PasswordLength = value;
            }
        }
        #endregion

        #region OptionalPassword Field
        private IeAsciiString_NullTerminated m_OptionalPassword;

        public IeAsciiString_NullTerminated OptionalPassword
        {
            get
            {
                return this.m_OptionalPassword;
            }
            internal set
            {
                this.m_OptionalPassword = value;
            }
        }
        #endregion

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.ProxyLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.ProxyLength > 0)
            {
                IeAsciiString_NullTerminated optionalProxy = new IeAsciiString_NullTerminated();
                optionalProxy.Decode(frame, cursor, context);
                OptionalProxy = optionalProxy;
            }
            this.DomainServerLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.DomainServerLength > 0)
            {
                IeAsciiString_NullTerminated optionalDomainServer = new IeAsciiString_NullTerminated();
                optionalDomainServer.Decode(frame, cursor, context);
                OptionalDomainServer = optionalDomainServer;
            }
            this.UserNameLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.UserNameLength > 0)
            {
                IeAsciiString_NullTerminated optionalUserName = new IeAsciiString_NullTerminated();
                optionalUserName.Decode(frame, cursor, context);
                OptionalUserName = optionalUserName;
            }
            this.PasswordLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.PasswordLength > 0)
            {
                IeAsciiString_NullTerminated optionalPassword = new IeAsciiString_NullTerminated();
                optionalPassword.Decode(frame, cursor, context);
                OptionalPassword = optionalPassword;
            }
        }
    }
}
