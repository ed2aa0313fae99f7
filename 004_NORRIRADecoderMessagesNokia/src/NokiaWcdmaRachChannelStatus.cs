namespace NORRIRA.Decoder.Messages.Nokia
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Text;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This is the Messages.NokiaWcdmaRachChannelStatus class.
    /// </summary>
    /// <remarks>
    /// This message inherits from:
    /// <code>NORRIRA.Decoder.Messages.Nokia.NokiaV3Message</code>
    /// </remarks>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("WCDMA RACH Channel Status")]
    [ParentMessage(new byte[] { 4, 2, 2 }, typeof(NokiaV3Message))]
    [Message(identity: 0x958d)]
    public class NokiaWcdmaRachChannelStatus : NokiaV3Message
    {
        #region Fields

        byte m_RRC_RACH_State;
        #endregion

        #region Message IdentifyMessage and Create Members
        /// <summary>
        /// This method identifies a new Message.
        /// </summary>
        /// 
        /// <param name="manager">
        /// The HierarchyManager
        /// </param>
        /// <param name="cursor">
        /// The Cursor.
        /// </param>
        /// <param name="data">
        /// The DataFrame containing the Message.
        /// </param>
        /// <param name="context">
        /// The Message Identification Context.
        /// </param>
        /// <returns>
        /// A new NokiaWcdmaRachChannelStatus
        /// </returns>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(global::NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaRachChannelStatus));
        }

        /// <summary>
        /// This method creates a new Message.
        /// </summary>
        /// 
        /// <param name="identity">
        /// The MessageIdentity of the Message.
        /// </param>
        /// <param name="data">
        /// The DataFrame containing the Message.
        /// </param>
        /// <returns>
        /// A new NokiaWcdmaRachChannelStatus
        /// </returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NokiaWcdmaRachChannelStatus(identity, data);
        }
        #endregion

        #region Constructors

        /// <summary>
        /// This method initializes the NokiaWcdmaRachChannelStatus Message class.
        /// </summary>
        /// 
        /// <param name="identity">
        /// The MessageIdentity of the Message.
        /// </param>
        /// <param name="data">
        /// The DataFrame containing the Message.
        /// </param>
        protected NokiaWcdmaRachChannelStatus(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }
        #endregion

        #region Public Properties

        // field
        /// <summary>
        /// RRC_RACH_State Property
        /// </summary>
        [Description("")]
        [DisplayName("RRC RACH State")]
        public byte RRC_RACH_State
        {
            get { return this.m_RRC_RACH_State; }
            internal set { this.m_RRC_RACH_State = value; }
        }

        #endregion

        #region Methods
        /// <summary>
        /// This method provides the ability to decode Nokia log packets.
        /// </summary>
        /// 
        /// <param name="frame">
        /// Data frame that contains the encoded message.
        /// </param>
        /// <param name="cursor">
        /// Current cursor within the data frame.
        /// </param>
        /// <param name="context">
        /// Decoding context.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.RRC_RACH_State = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion
    }
}
