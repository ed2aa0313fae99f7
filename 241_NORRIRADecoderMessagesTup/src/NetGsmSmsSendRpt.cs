namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;                      
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    ///     The NET_GSM_SMS_SEND_RPT message is used to send the information of the result about short message sending. 
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0xa29a)]
    [ParentMessage(new byte[] {
            0x08,
            0x8e}, typeof(GsmIframe))]
    [DisplayName("NET_GSM_SMS_SEND_RPT")]
    public class NetGsmSmsSendRpt : GsmIframe
    {
        /// <summary>
        /// Defines the fLen.
        /// </summary>
        private uint fLen;
        /// <summary>
        /// Defines the reslut.
        /// </summary>
        private byte reslut;
        /// <summary>
        /// Defines the cause.
        /// </summary>
        private byte cause;
        /// <summary>
        /// Defines the mSSpecificSMSError.
        /// </summary>
        private byte mSSpecificSMSError;

        #region Construction, initialization, activation

        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">The manager<see cref="HierarchyManager"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        /// <param name="context">The context<see cref="MessageIdentificationContext"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message IdentifyMessage(
            HierarchyManager manager,
            Cursor cursor,
            Frame data,
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmSmsSendRpt));
        }

        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        /// <returns>The <see cref="Message"/></returns>
        protected static Message CreateMessage(
            MessageIdentity identity,
            Frame data)
        {
            return new NetGsmSmsSendRpt(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetGsmSmsSendRpt"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        protected NetGsmSmsSendRpt(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion

        /// <summary>
        /// Gets the value of the Timestamp.
        /// </summary>
        public uint Timestamp
        {
            get
            {
                return this.fLen;
            }

            internal set
            {
                this.fLen = value;
            }
        }

        /// <summary>
        /// Gets the value of the Reslut.
        /// </summary>
        public byte Reslut
        {
            get
            {
                return this.reslut;
            }

            internal set
            {
                this.reslut = value;
            }
        }

        /// <summary>
        /// Gets the value of the Cause.
        /// </summary>
        public byte Cause
        {
            get
            {
                return this.cause;
            }

            internal set
            {
                this.cause = value;
            }
        }

        /// <summary>
        /// Gets the value of the MSSpecificSMSError.
        /// </summary>
        public byte MSSpecificSMSError
        {
            get
            {
                return this.mSSpecificSMSError;
            }

            internal set
            {
                this.mSSpecificSMSError = value;
            }
        }

        /// <summary>
        /// The DecodeMessage
        /// </summary>
        /// <param name="frame">The frame<see cref="DataFrame"/></param>
        /// <param name="cursor">The cursor<see cref="Cursor"/></param>
        /// <param name="context">The context<see cref="DecoderContext"/></param>
        protected internal override void DecodeMessage(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Timestamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            this.Reslut = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Cause = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.MSSpecificSMSError = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
