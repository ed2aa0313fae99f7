using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;
    
    
    /// <Category>Received</Category>
    /// <MessageTextName xml:lang="en-US">IP Recording Stop Response Failure</MessageTextName>
    /// <Description>Response message of Stop IPRecording Request indicates that the Request is Sucessful / Failed</Description>
    [Serializable()]
    [DisplayName("IP Recording Stop Response Failure")]
    [MessagePath("Mode Reports;OnDevice;IPRecording")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(35845)))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(new byte[] {
            18,
            3}, typeof(OnDeviceIPRecordingMessage))]
    public class OnDeviceIPRecordingStopResponseFailure : OnDeviceIPRecordingMessage
    {
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingStopResponseFailure));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceIPRecordingStopResponseFailure(identity, data);
        }
        
        protected OnDeviceIPRecordingStopResponseFailure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
