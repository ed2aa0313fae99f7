using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [ParentMessage(45232, typeof(QualcommLteLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(43440)]
    [DisplayName("PDCP UL Configuration")]
    [Serializable]
    public partial class QualcommLtePdcpUlConfiguration : QualcommLteLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommLtePdcpUlConfiguration(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpUlConfiguration));
        }

        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLtePdcpUlConfiguration(identity, data);
        }

        private IeLtePdcpLogPacketStructure contents;
        /// <summary>
        /// Inline IE LTE PDCP log_packet structure
        /// </summary>
        public IeLtePdcpLogPacketStructure Contents
        {
            get { return contents; }
            internal set { contents = value; }
        }
        /// <summary>
        /// Decodes the message using a specific DataFrame.
        /// </summary>
        /// <param name="frame">The DataFrame containing the data to decode.</param>
        /// <param name="cursor">The cursor pointing to current bit position in the data frame.</param>
        /// <param name="context">The DecoderContext to be used and updated during the decode.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeLtePdcpLogPacketStructure __Contents = new IeLtePdcpLogPacketStructure(); __Contents.Decode(frame, cursor, context); this.Contents = __Contents;
        }
    }
}
