using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceIPRecording
{
    
    
    /// <Category>Sent</Category>
    /// <MessageTextName xml:lang="en-US">IP Recording Start Request</MessageTextName>
    /// <Description>Enabling IP Recording</Description>
    [Serializable()]
    [DisplayName("IP Recording Start Request")]
    [MessageAttribute(((NORRIRA.IdentityRepository.MessageIdentity)(35840)))]
    [ParentMessageAttribute(new byte[] {
            17,
            1}, typeof(OnDeviceIPRecordingMessage))]
    [MessagePath("Mode Reports;OnDevice;IPRecording")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceIPRecordingStartRequest : OnDeviceIPRecordingMessage
    {
        
        protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor,
            NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceIPRecordingStartRequest));
        }
        
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceIPRecordingStartRequest(identity, data);
        }
        
        protected OnDeviceIPRecordingStartRequest(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }
    }
}
