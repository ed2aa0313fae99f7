namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    /// <summary> The Call End command is sent to the phone to end the current call, if any.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [MessageAttribute(0xE215)]
    [ParentMessageAttribute(new ushort[] {
            15, 
            4}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [DisplayName("Call End Request (Common)")]
    [MessagePathAttribute("Mode Reports;Qualcomm;Generic")]
    public class QualcommCallEndCommonRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        
        protected static NORRIRA.DataModel.Message IdentifyMessage(
            NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, 
            NORRIRA.DataModel.Cursor cursor, 
            NORRIRA.DataModel.Frame data, 
            NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommCallEndCommonRequest));
        }
        
        protected static NORRIRA.DataModel.Message CreateMessage(
            NORRIRA.IdentityRepository.MessageIdentity identity, 
            NORRIRA.DataModel.Frame data)
        {
            return new QualcommCallEndCommonRequest(identity, data);
        }
        
        protected QualcommCallEndCommonRequest(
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
