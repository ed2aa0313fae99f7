namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [ParentMessageAttribute((byte)26, typeof(QualcommDiagnosticsResponseMessage))]
    [MessageAttribute(0x681A)]
    [MessagePathAttribute("Debug;Qualcomm;CDMA-1xEVDO")]
    [DisplayName("Markov Statistics")]
    public partial class QualcommMarkovStatisticsResponse : QualcommDiagnosticsResponseMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommMarkovStatisticsResponse(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        
        /// <summary> Get or set the  Internal
        /// </summary>
        public override bool Internal
        {
            get
            {
                return true;
            }
        }
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommMarkovStatisticsResponse));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
        {
            return new QualcommMarkovStatisticsResponse(identity, data);
        }
        
        protected internal override void DecodeMessage(
            NORRIRA.DataModel.DataFrame frame, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
