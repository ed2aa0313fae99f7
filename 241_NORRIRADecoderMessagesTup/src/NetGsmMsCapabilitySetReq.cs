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
    ///     The NET_GSM_MS_CAPABILITY_SET_REQ message provides the mobile phone capabilities to notify to the network. It uses the information on the mobile phone capabilities hold by assigned IMSI on EIR. 
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(0xa2a3)]
    [ParentMessage(new byte[] {
            0x08,
            0x19}, typeof(GsmIframe))]
    [DisplayName("NET_GSM_MS_CAPABILITY_SET_REQ")]
    public partial class NetGsmMsCapabilitySetReq : GsmIframe
    {
        protected NetGsmMsCapabilitySetReq(MessageIdentity identity, Frame data) : base(identity, data) { }
        /// <summary>
        /// Defines the type.
        /// </summary>
        private byte type;
        /// <summary>
        /// Defines the length.
        /// </summary>
        private byte length;
        /// <summary>
        /// Defines the capability.
        /// </summary>
        private IeTupGsmMsCapabilityData capability;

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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmMsCapabilitySetReq));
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
            return new NetGsmMsCapabilitySetReq(identity, data);
        }

        /// <summary>
        /// Gets the value of the Type.
        /// </summary>
        public byte Type
        {
            get
            {
                return this.type;
            }

            internal set
            {
                this.type = value;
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
        /// Gets the value of the Capability.
        /// </summary>
        public IeTupGsmMsCapabilityData Capability
        {
            get
            {
                return this.capability;
            }

            internal set
            {
                this.capability = value;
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
            this.Type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            IeTupGsmMsCapabilityData __capability = new IeTupGsmMsCapabilityData();
            __capability.Decode(frame, cursor, context, Type);
            this.capability = __capability;
        }
    }
}
