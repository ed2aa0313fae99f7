namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [MessageAttribute(0xE20C)]
    [ParentMessageAttribute(new ushort[] {
            18, 
            53}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("Dropped Log Counter Request")]
    [MessagePathAttribute("Debug;Qualcomm;Generic")]
    public class QualcommDroppedLogCounterRequest : QualcommDiagnosticsSubsystemRequestMessage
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
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommDroppedLogCounterRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
        {
            return new QualcommDroppedLogCounterRequest(identity, data);
        }
        
        protected QualcommDroppedLogCounterRequest(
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
