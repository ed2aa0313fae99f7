using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.OnDeviceCommon;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>Represents SetFtpConfigurationResponseFailure message.</summary>
    [Serializable]
    [Message(OnDeviceMessageIdentity.OnDeviceSetFtpConfigurationResponseFailure)]
    [DisplayName(@"Set FTP Configuration Response Failure")]
    [MessagePath(@"Mode Reports;OnDevice;FTP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(34, 3, typeof(OnDeviceFtpMessage))]
    public class OnDeviceSetFtpConfigurationResponseFailure : OnDeviceFtpMessage
    {
        private OperationRequestFailure errorCode;
        private byte errorDetailsLength;
        private IeUtf8StringNullTerminated optionalErrorDetails;

        #region Identification and Construction
        /// <summary>Identifies the message from the specified header</summary>
        /// <param name="manager"> The hierachy manager.</param>
        /// <param name="cursor"> The cursor representing where to begin parsing.</param>
        /// <param name="data"> The binary data where this bitstream exists.</param>
        /// <param name="context"> The decode context, allowing informed decisions based on KPI/KQI definitions.</param>
        /// <returns> An instance of the message type that was identified.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(OnDeviceSetFtpConfigurationResponseFailure));
        }

        /// <summary>Constructs the specified message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        /// <returns>An instance of the message type being constructed.</returns> 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceSetFtpConfigurationResponseFailure(identity, data);
        }

        /// <summary>Creates a new instance of the OnDeviceSetFtpConfigurationResponseFailure class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected OnDeviceSetFtpConfigurationResponseFailure(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Message Fields
        /// <summary>Returns or sets ErrorCode</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Error Code", typeof(OperationRequestFailure), 1)]
        [Informative]
        public OperationRequestFailure ErrorCode
        {
            get {return this.errorCode; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.errorCode = value;}
        }

        /// <summary>Returns or sets ErrorDetailsLength</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Error Details Length", typeof(byte), 2)]
        [ValidRange("ErrorDetailsLength", 0, 255)]
        [Informative]
        public byte ErrorDetailsLength
        {
            get {return this.errorDetailsLength; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.errorDetailsLength = value;}
        }

        /// <summary>Returns or sets OptionalErrorDetails</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Optional Error Details", typeof(IeUtf8StringNullTerminated), 3)]
        [Informative]
        public IeUtf8StringNullTerminated OptionalErrorDetails
        {
            get {return this.optionalErrorDetails; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.optionalErrorDetails = value;}
        }
        #endregion

        #region Encode/Decode Logic
        /// <summary>Decodes the message.</summary>
        /// <param name="frame">The frame in which the message is contained.</param>
        /// <param name="cursor">The cursor representing where to begin parsing.</param>
        /// <param name="context">The decode context, allowing informed decisions based on KPI/KQI definitions.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int interValue = (Int32) DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
            ErrorCode = (OperationRequestFailure) interValue;
            ErrorDetailsLength= DataBitConverter.ToByteBigEndian (frame.Data, cursor);
            if (ErrorDetailsLength> 0)
            {
                IeUtf8StringNullTerminated ieOptionalErrorDetails = new IeUtf8StringNullTerminated();
                ieOptionalErrorDetails.Decode(frame, cursor, context);
                OptionalErrorDetails= ieOptionalErrorDetails;
            }
        }
        #endregion

    }
}
