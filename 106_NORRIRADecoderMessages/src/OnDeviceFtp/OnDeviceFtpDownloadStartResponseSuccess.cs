using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>Represents FtpDownloadStartResponseSuccess message.</summary>
    [Serializable]
    [Message(OnDeviceMessageIdentity.OnDeviceFtpDownloadStartResponseSuccess)]
    [DisplayName(@"FTP Download Start Response Success")]
    [MessagePath(@"Mode Reports;OnDevice;FTP")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [ParentMessage(16, 2, typeof(OnDeviceFtpMessage))]
    public class OnDeviceFtpDownloadStartResponseSuccess : OnDeviceFtpMessage
    {
        private long id;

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
            return InternalCreateMessage(manager, data, typeof(OnDeviceFtpDownloadStartResponseSuccess));
        }

        /// <summary>Constructs the specified message.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        /// <returns>An instance of the message type being constructed.</returns> 
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpDownloadStartResponseSuccess(identity, data);
        }

        /// <summary>Creates a new instance of the OnDeviceFtpDownloadStartResponseSuccess class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The binary data where this bitstream exists.</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected OnDeviceFtpDownloadStartResponseSuccess(MessageIdentity identity, Frame data)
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
        }
        #endregion

    }
}
