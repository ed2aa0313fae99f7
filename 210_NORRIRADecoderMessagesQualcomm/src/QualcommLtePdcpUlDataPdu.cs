using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Description of PdcpUlDataPdu.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("PDCP UL Data PDU")]
    [ParentMessage(0xB0B1, typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage))]
    [Message(MessageIdentity.LtePdcpUlDataPdu_Message)]
    [System.Serializable]
    public class QualcommLtePdcpUlDataPdu : NORRIRA.Decoder.Messages.Qualcomm.QualcommLteLogrecordMessage
    {
        /// <summary>
        /// IdentifyMessage
        /// </summary>
        /// <param name="manager">manager</param>
        /// <param name="cursor">cursor</param>
        /// <param name="data">data</param>
        /// <param name="context">context</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommLtePdcpUlDataPdu));
        }
    
        /// <summary>
        /// CreateMessage
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        /// <returns>DecodedMessage</returns>
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommLtePdcpUlDataPdu(identity, data);
        }
        
        /// <summary>
        /// protected constructor
        /// </summary>
        /// <param name="identity">identity</param>
        /// <param name="data">data</param>
        protected QualcommLtePdcpUlDataPdu(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }

        
        private IeLtePdcpLogPacketStructure m_contents;
        /// <summary>
        /// Collection container for LtePDCPLogPacketStructure
        /// </summary>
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
        
        /// <summary>
        /// Called when the object is decoded to decode data into internal object structures
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeLtePdcpLogPacketStructure contents = new IeLtePdcpLogPacketStructure();
            contents.Decode(frame, cursor, context);
            this.Contents = contents;
        }
    }
}
