using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>
    /// Represents a OnDeviceFtpUploadStopResponseSuccess type message.
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;FTP")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.OnDeviceFtpMessageType_UploadStopResponseSuccess)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new Byte[] { 0x21, 0x02 }, typeof(OnDeviceFtpMessage))]
    [Serializable]
    [DisplayName("FTP Upload Stop Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceFtpUploadStopResponseSuccess : OnDeviceFtpMessage
    {
        #region Constructor and MessageType Factory Methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpUploadStopResponseSuccess));
        }
    
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpUploadStopResponseSuccess(identity, data);
        }
    
        protected OnDeviceFtpUploadStopResponseSuccess(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        #endregion
    
        #region Message Decoder
    
        // Does not support presence-bits.
        // Does not support partial decoding.
        // Does not support embedded messages.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);      
        }
    
        #endregion
    }
}
