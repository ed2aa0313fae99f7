namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using NORRIRA;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(0x5538)]
    [ParentMessageAttribute(new ushort[] {
            252, 
            265}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("NORRIRA Access Class Get Request")]
    [MessagePathAttribute("Debug;Qualcomm;NORRIRA")]
    public class QualcommNorriraAccessClassGetRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommNorriraAccessClassGetRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
        {
            return new QualcommNorriraAccessClassGetRequest(identity, data);
        }
        
        protected QualcommNorriraAccessClassGetRequest(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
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
