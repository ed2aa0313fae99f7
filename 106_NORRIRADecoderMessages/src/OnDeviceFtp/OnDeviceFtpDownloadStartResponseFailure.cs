namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    using System;
    using NORRIRA.Decoder.Framework;    
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using DescriptionName = System.ComponentModel.DisplayNameAttribute;
    using MessageIdentificationInformation = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using MessageContext = NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext;
    using ParentMessageNode = NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute;
    using MessageAttrionutePath = NORRIRA.Decoder.Framework.MessageIdentification.MessagePathAttribute;
    using NORRIRA.Decoder.Messages.OnDeviceCommon;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Framework.MessageIdentification.MessageAttribute((MessageIdentity)(34722))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [ParentMessageNode((byte)(16), (byte)(3), typeof(NORRIRA.Decoder.Messages.OnDeviceFtp.OnDeviceFtpMessage))]
    [DescriptionName("FTP Download Start Response Failure")]
    [MessageAttrionutePath("Mode Reports;OnDevice;FTP")]
    public class OnDeviceFtpDownloadStartResponseFailure : OnDeviceFtpMessage
    {
        private OperationRequestFailure mErrorCode;
        private byte mErrorDetailsLength;
        private IeUtf8StringNullTerminated mOptionalErrorDetails;

        /// <summary>
        /// Identification of messages of this type.
        /// </summary>
        protected static new NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpDownloadStartResponseFailure));
        }

        /// <summary>
        /// Create a DecodedMessage object.
        /// </summary>
        /// <param name="identity">Unique identification of the message type.</param>
        /// <param name="data">Received data that will construct decoded message.</param>
        /// <returns>Decoded binary stream.</returns>
        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new OnDeviceFtpDownloadStartResponseFailure(identity, data);
        }

        /// <summary>
        /// Create a DecodedMessage object.
        /// </summary>
        /// <param name="identity">Unique identification of the message type.</param>
        /// <param name="data">Received data that will construct decoded message.</param>
        protected OnDeviceFtpDownloadStartResponseFailure(MessageIdentity identity, NORRIRA.DataModel.Frame data) :
                base(identity, data)
        {

        }

        public OperationRequestFailure ErrorCode
        {
            get
            {
                return mErrorCode;
            }
            internal set
            {
                mErrorCode = value;
            }
        }

        public byte ErrorDetailsLength
        {
            get
            {
                return mErrorDetailsLength;
            }
            internal set
            {
                mErrorDetailsLength = value;
            }
        }

        public IeUtf8StringNullTerminated OptionalErrorDetails
        {
            get
            {
                return mOptionalErrorDetails;
            }
            internal set
            {
                mOptionalErrorDetails = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            uint tmpErrorCode = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            ErrorCode = (NORRIRA.Decoder.Messages.OnDeviceCommon.OperationRequestFailure)(tmpErrorCode);
            ErrorDetailsLength = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if ((ErrorDetailsLength > 0))
            {
                IeUtf8StringNullTerminated tmpOptionalErrorDetails = new IeUtf8StringNullTerminated();
                tmpOptionalErrorDetails.Decode(frame, cursor, context);
                OptionalErrorDetails = tmpOptionalErrorDetails;
            }
        }
    }
}
