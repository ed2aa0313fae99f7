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
    
    
    /// <Summary>Subsystem Phone State Request</Summary>
    [Serializable()]
    [Message(MessageIdentity.QualcommSubsystemPhoneStateRequest)]
    [ParentMessage(new UInt16[] {0x1E, 0x02}, typeof(QualcommDiagnosticsSubsystemRequestMessage))]
    [MessagePath("Mode Reports;Qualcomm;Generic")]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [DisplayName("Subsystem Phone State Request")]
    public class QualcommSubsystemPhoneStateRequest : QualcommDiagnosticsSubsystemRequestMessage
    {
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommSubsystemPhoneStateRequest));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommSubsystemPhoneStateRequest(identity, data);
        }
        
        /// <Summary>Convert data sent from the phone and decodes into a qualcomm subsystem phone state request message object</Summary>
        protected QualcommSubsystemPhoneStateRequest(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
