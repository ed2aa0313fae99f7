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
    ///     The NET_GSM_MS_CONNECTION_SET_REQ message provides the mobile phone connection to the network using a specified service, for backward compatibility of IS-95. 
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0xa2a7)]
    [ParentMessage(new byte[] {
            0x08,
            0x17}, typeof(GsmIframe))]
    [DisplayName("NET_GSM_MS_CONNECTION_SET_REQ")]
    public class NetGsmMsConnectionSetReq : GsmIframe
    {
        /// <summary>
        /// Defines the connectionType.
        /// </summary>
        private byte connectionType;
        /// <summary>
        /// Defines the length.
        /// </summary>
        private byte length;
        /// <summary>
        /// Defines the optionalData.
        /// </summary>
        private IeTupGsmMsConnectionData optionalData;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmMsConnectionSetReq));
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
            return new NetGsmMsConnectionSetReq(identity, data);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NetGsmMsConnectionSetReq"/> class.
        /// </summary>
        /// <param name="identity">The identity<see cref="MessageIdentity"/></param>
        /// <param name="data">The data<see cref="Frame"/></param>
        protected NetGsmMsConnectionSetReq(
            MessageIdentity identity,
            Frame data)
            : base(identity, data)
        {
        }
        #endregion

        /// <summary>
        /// Gets the value of the ConnectionType.
        /// </summary>
        public byte ConnectionType
        {
            get
            {
                return this.connectionType;
            }

            internal set
            {
                this.connectionType = value;
            }
        }

        /// <summary>
        /// Gets the value of the Length.
        /// </summary>
        public byte Length
        {
            get
            {
                return this.length;
            }

            internal set
            {
                this.length = value;
            }
        }

        /// <summary>
        /// Gets the value of the OptionalData.
        /// </summary>
        public IeTupGsmMsConnectionData OptionalData
        {
            get
            {
                return this.optionalData;
            }

            internal set
            {
                this.optionalData = value;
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
            this.ConnectionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.Length > 0)
            {
                IeTupGsmMsConnectionData __optionalData = new IeTupGsmMsConnectionData();
                __optionalData.Decode(frame, cursor, context, ConnectionType);
                this.optionalData = __optionalData;
            }
        }
    }
}
