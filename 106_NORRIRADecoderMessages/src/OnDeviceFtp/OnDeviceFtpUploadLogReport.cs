using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>Represents FtpUploadLogReport message.</summary>
    [Serializable]
    [Message(OnDeviceMessageIdentity.OnDeviceFtpUploadLogReport)]
    [DisplayName(@"FTP Upload Log Report")]
    [MessagePath(@"Mode Reports;OnDevice;FTP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(17, 4, typeof(OnDeviceFtpMessage))]
    public class OnDeviceFtpUploadLogReport : OnDeviceFtpMessage
    {
        private long id;
        private FtpStatus uploadStatus;
        private long totalBytes;
        private long uploadTime;
        private FtpServiceErrorCause errorCode;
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
            return InternalCreateMessage(manager, data, typeof(OnDeviceFtpUploadLogReport));
        }

        /// <summary>Constructs the specified message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        /// <returns>An instance of the message type being constructed.</returns> 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpUploadLogReport(identity, data);
        }

        /// <summary>Creates a new instance of the OnDeviceFtpUploadLogReport class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected OnDeviceFtpUploadLogReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Message Fields
        /// <summary>Returns or sets Id</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Id", typeof(long), 1)]
        [ValidRange("Id", -9223372036854775808L, 9223372036854775807L)]
        [Informative]
        public long Id
        {
            get {return this.id; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.id = value;}
        }

        /// <summary>Returns or sets UploadStatus</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("UploadStatus", typeof(FtpStatus), 2)]
        [Informative]
        public FtpStatus UploadStatus
        {
            get {return this.uploadStatus; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.uploadStatus = value;}
        }

        /// <summary>Returns or sets TotalBytes</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("TotalBytes", typeof(long), 3)]
        [ValidRange("TotalBytes", 0, 18446744073709551615UL)]
        [Informative]
        public long TotalBytes
        {
            get {return this.totalBytes; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.totalBytes = value;}
        }

        /// <summary>Returns or sets UploadTime</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("UploadTime", typeof(long), 4)]
        [ValidRange("UploadTime", -1, 4294967295UL)]
        [Informative]
        public long UploadTime
        {
            get {return this.uploadTime; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.uploadTime = value;}
        }

        /// <summary>Returns or sets ErrorCode</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("ErrorCode", typeof(FtpServiceErrorCause), 5)]
        [Informative]
        public FtpServiceErrorCause ErrorCode
        {
            get {return this.errorCode; }
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            internal set{ this.errorCode = value;}
        }

        /// <summary>Returns or sets ErrorDetailsLength</summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [InformationElement("Error Details Length", typeof(byte), 6)]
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
        [InformationElement("Optional Error Details", typeof(IeUtf8StringNullTerminated), 7)]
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
            Id= DataBitConverter.ToInt64LittleEndian (frame.Data, cursor);
            int interValue = (Int32) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            UploadStatus = (FtpStatus) interValue;
            TotalBytes= DataBitConverter.ToInt64LittleEndian (frame.Data, cursor);
            UploadTime= DataBitConverter.ToInt64LittleEndian (frame.Data, cursor);
            interValue = (Int32) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
            ErrorCode = (FtpServiceErrorCause) interValue;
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
