#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.DataModel;
    using NORRIRA.Core;
    using System;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using System.CodeDom.Compiler;

    [Serializable] 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [ParentMessageAttribute(0xB0A0, typeof(QualcommLteLogrecordMessage))]
    [MessageAttribute(MessageIdentity.Qualcomm_LTE_Logrecord_qc_lte_PDCP_DL_Configuration)]
    [System.ComponentModel.DisplayName("PDCP DL Configuration")] 
    public class QualcommLtePdcpDlConfiguration : QualcommLteLogrecordMessage
    {
        private IeLtePdcpLogPacketStructure m_contents;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpDlConfiguration));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLtePdcpDlConfiguration(identity, data);
        }
        
        protected QualcommLtePdcpDlConfiguration(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }



        public IeLtePdcpLogPacketStructure Contents
        {
            get
            {
                return m_contents;
            }
            internal set
            {
                m_contents = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
    
            IeLtePdcpLogPacketStructure n_contents = new IeLtePdcpLogPacketStructure();
            n_contents.Decode(frame, cursor, context);
            Contents = n_contents;
        }
    }
}
