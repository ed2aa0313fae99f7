using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>
    /// Represents a OnDeviceFtpUploadStartResponseFailure type message.
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;FTP")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.OnDeviceFtpMessageType_UploadStartResponseFailure)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new Byte[] { 0x20, 0x03 }, typeof(OnDeviceFtpMessage))]
    [Serializable]
    [DisplayName("FTP Upload Start Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceFtpUploadStartResponseFailure : OnDeviceFtpMessage
    {
        #region Members
    
        private OperationRequestFailure errorCode;

        private Byte errorDetailsLength;

        private IeUtf8StringNullTerminated optionalErrorDetails;

        #endregion
        
        #region Constructor and MessageType Factory Methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpUploadStartResponseFailure));
        }
    
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpUploadStartResponseFailure(identity, data);
        }
    
        protected OnDeviceFtpUploadStartResponseFailure(MessageIdentity identity, Frame data) :
            base(identity, data)
        {
        }

        #endregion
        #region Properties
    
        /// <summary>
        /// Gets or sets the ErrorCode value.
        /// </summary>
        public OperationRequestFailure ErrorCode
        {
            get { return this.errorCode; }
            internal set { this.errorCode = value; }
        }

        /// <summary>
        /// Gets or sets the ErrorDetailsLength value.
        /// </summary>
        public Byte ErrorDetailsLength
        {
            get { return this.errorDetailsLength; }
            internal set { this.errorDetailsLength = value; }
        }

        /// <summary>
        /// Gets or sets the OptionalErrorDetails value.
        /// </summary>
        public IeUtf8StringNullTerminated OptionalErrorDetails
        {
            get { return this.optionalErrorDetails; }
            internal set { this.optionalErrorDetails = value; }
        }

        #endregion
    
        #region Message Decoder
    
        // Does not support presence-bits.
        // Does not support partial decoding.
        // Does not support embedded messages.
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);      
      
            this.ErrorCode = (OperationRequestFailure)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);

            // ErrorDetailsLength
            this.ErrorDetailsLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            if (this.ErrorDetailsLength > 0)
            {
                // OptionalErrorDetails
                var optionalErrorDetails = new IeUtf8StringNullTerminated();
                optionalErrorDetails.Decode(frame, cursor, context);
                this.OptionalErrorDetails = optionalErrorDetails;
            }
      }
    
        #endregion
    }
}
