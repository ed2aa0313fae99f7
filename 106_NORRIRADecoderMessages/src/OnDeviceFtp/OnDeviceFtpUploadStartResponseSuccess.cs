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
    /// Represents a OnDeviceFtpUploadStartResponseSuccess type message.
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;FTP")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.OnDeviceFtpMessageType_UploadStartResponseSuccess)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new Byte[] { 0x20, 0x02 }, typeof(OnDeviceFtpMessage))]
    [Serializable]
    [DisplayName("FTP Upload Start Response Success")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceFtpUploadStartResponseSuccess : OnDeviceFtpMessage
    {
        #region Members
    
        private Int64 id;

        #endregion
        
        #region Constructor and MessageType Factory Methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpUploadStartResponseSuccess));
        }
    
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpUploadStartResponseSuccess(identity, data);
        }
    
        protected OnDeviceFtpUploadStartResponseSuccess(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        #endregion
        #region Properties
    
        /// <summary>
        /// Gets or sets the Id value.
        /// </summary>
        public Int64 Id
        {
            get { return this.id; }
            internal set { this.id = value; }
        }

        #endregion
    
        #region Message Decoder
    
        // Does not support presence-bits.
        // Does not support partial decoding.
        // Does not support embedded messages.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);      
      
            this.Id = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }
    
        #endregion
    }
}
