using System.ComponentModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <id>55561</id>
    [Serializable]
    [Message((NORRIRA.IdentityRepository.MessageIdentity)55561)]
    [ParentMessageAttribute(481,typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
    [MessagePath(@"Audio")]
    [DisplayName(@"SPD Input")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class TvpSpdInput : TvpMessage
    {
        private IeEncodedDataInHeader m_dataHeader;
        private IeEncodeData data;
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpSpdInput));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TvpSpdInput(identity, data);
        }
        
        public IeEncodedDataInHeader dataHeader
        {
            get
            {
                return m_dataHeader;
            }
            internal set
            {
                m_dataHeader = value;
            }
        }
        
        public IeEncodeData Data
        {
            get
            {
                return data;
            }
            internal set
            {
                this.data = value;
            }
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            
            IeEncodedDataInHeader h3 = new IeEncodedDataInHeader();
            h3.Decode(frame, cursor, context);
            this.dataHeader = h3;
            
            IeEncodeData h9 = new IeEncodeData();
            h9.Decode(frame, cursor, context);
            this.Data = h9;
        }
    }
}
