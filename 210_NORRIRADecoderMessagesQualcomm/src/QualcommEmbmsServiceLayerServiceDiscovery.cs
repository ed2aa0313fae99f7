namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// eMBMS Service Layer Service Discovery
    /// </summary>
    [Message((MessageIdentity)0xe41f)]
    [DisplayName("eMBMS Service Layer Service Discovery")]
    [ParentMessage(5979, typeof(QualcommLogrecordMessage)) ]
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    public class QualcommEmbmsServiceLayerServiceDiscovery : QualcommLogrecordMessage
    {

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommEmbmsServiceLayerServiceDiscovery));
        }
        
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommEmbmsServiceLayerServiceDiscovery(identity, data);
        }
        
		protected QualcommEmbmsServiceLayerServiceDiscovery(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        /// <summary>
        /// Version
        /// </summary>
        [DisplayName("Version")]
        public byte Version
        {
            get
            {
                return this.m_version;

            }
            internal set
            {
                this.m_version = value;

            }
        }
        private byte m_version;

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            Version = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

    }
}
