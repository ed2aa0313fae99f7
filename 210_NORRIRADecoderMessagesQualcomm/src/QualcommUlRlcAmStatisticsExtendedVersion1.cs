using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using System;
    using System.ComponentModel;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommWcdmaLogrecordUlRlcAmStatisticsExtended_Version1)]
    [ParentMessage(16697, typeof(QualcommWcdmaLogrecordMessage))]
    [DisplayName("RLC UL AM Statistics V1")]
    public class QualcommUlRlcAmStatisticsExtendedVersion1 : QualcommWcdmaLogrecordMessage
    {
        private IeQ_UlRlcAmStatisticsContents statisticsContents;
        
        protected static Message IdentifyMessage(HierarchyManager manager, DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommUlRlcAmStatisticsExtendedVersion1));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommUlRlcAmStatisticsExtendedVersion1(identity, data);
        }
        
        protected QualcommUlRlcAmStatisticsExtendedVersion1(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeQ_UlRlcAmStatisticsContents contents
        {
            get
            {
                return statisticsContents;
            }
            internal set
            {
                statisticsContents = value;
            }
        }
        
        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQ_UlRlcAmStatisticsContents thecontents = new IeQ_UlRlcAmStatisticsContents();
            thecontents.Decode(frame, cursor, context, 16697);
            contents = thecontents;
        }
    }
}
