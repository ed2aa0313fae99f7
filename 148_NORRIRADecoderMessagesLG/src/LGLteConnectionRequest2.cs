namespace NORRIRA.Decoder.Messages.LG
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Remoting.Messaging;
    using System.Workflow.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// LTE UE Connection Request 2
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("LTE UE Connection Request 2")]
    [MessageIdentification.MessageAttribute(MessageIdentity._44262)]
    [MessageIdentification.ParentMessageAttribute(4627, typeof(LGMessageRequest))]
    [MessagePath("Debug;LG")]
    public partial class LGLteConnectionRequest2 : LGMessageRequest
    {
        #region Member Variables
        private PdnType _pdnType;

        private IpAllocation _ipAllocation;

        private uint _userNameLength;

        private IeAsciiString_8bit _userName;

        private uint _passwordLength;

        private IeAsciiString_8bit _password;

        private uint _apnLength;

        private IeAsciiString_8bit _apn;

        #endregion
        #region Private Static Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteConnectionRequest2));        
        }

        #endregion

        #region Construction
        /// <summary>
        /// Creates a new instance of the message
        /// </summary>
        /// <param name="identity">The message identity</param>
        /// <param name="data">The frame data containing the message</param>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new LGLteConnectionRequest2(identity, data);
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Overrides the Internal property to flag the message as being an internal message.
        /// </summary>
        public override bool Internal
        {
            get { return true; }
        }

        public PdnType PdnType
        {
            get { return this._pdnType; }
            internal set { this._pdnType = value; }
        }
        public IpAllocation IpAllocation
        {
            get { return this._ipAllocation; }
            internal set { this._ipAllocation = value; }
        }
        public uint UserNameLength
        {
            get { return this._userNameLength; }
            internal set { this._userNameLength = value; }
        }
        public IeAsciiString_8bit UserName
        {
            get { return this._userName; }
            internal set { this._userName = value; }
        }
        public uint PasswordLength
        {
            get { return this._passwordLength; }
            internal set { this._passwordLength = value; }
        }
        public IeAsciiString_8bit Password
        {
            get { return this._password; }
            internal set { this._password = value; }
        }
        public uint ApnLength
        {
            get { return this._apnLength; }
            internal set { this._apnLength = value; }
        }
        public IeAsciiString_8bit Apn
        {
            get { return this._apn; }
            internal set { this._apn = value; }
        }

        #endregion

        #region Public Members
        #region DecodeMessage
        /// <summary>
        /// Decodes the specified message
        /// </summary>
        /// <param name="frame">The frame containing the message data</param>
        /// <param name="cursor">The current position</param>
        /// <param name="context">The decoder context</param>
        [DebuggerStepThrough]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.PdnType = (PdnType)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.IpAllocation = (IpAllocation)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            this.UserNameLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit(256);
            try
            {
                var UserName = new IeAsciiString_8bit();
                UserName.Decode(frame, cursor, context, (ushort)this.UserNameLength);
                this.UserName = UserName;
            }
            finally
            {
                cursor.PopBitLimit();
            }
            this.PasswordLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit(256);
            try
            {
                var Password = new IeAsciiString_8bit();
                Password.Decode(frame, cursor, context, (ushort)this.PasswordLength);
                this.Password = Password;
            }
            finally
            {
                cursor.PopBitLimit();
            }
            this.ApnLength = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            cursor.PushBitLimit(800);
            try
            {
                var Apn = new IeAsciiString_8bit();
                Apn.Decode(frame, cursor, context, (ushort)this.ApnLength);
                this.Apn = Apn;
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }

        #endregion
        #endregion
    }
}
