using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.OnDeviceCommon;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.OnDeviceFtp
{
    /// <summary>
    /// Represents a OnDeviceFtpDownloadKpiReport type message.
    /// </summary>
    [MessagePath("Mode Reports;OnDevice;FTP")]
    [NORRIRA.Decoder.Framework.MessageIdentification.Message(MessageIdentity.OnDeviceFtpMessageType_DownloadKpiReport)]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessage(new Byte[] { 0x20, 0x04 }, typeof(OnDeviceFtpMessage))]
    [Serializable]
    [DisplayName("FTP Download Kpi Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDeviceFtpDownloadKpiReport : OnDeviceFtpMessage
    {
        #region Members
    
        private Int64 id;

        private DataServicesKpiMarker dataServicesKpiMarker;

        private Int64 packetTime;

        #endregion
        
        #region Constructor and MessageType Factory Methods

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceFtpDownloadKpiReport));
        }
    
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDeviceFtpDownloadKpiReport(identity, data);
        }
    
        protected OnDeviceFtpDownloadKpiReport(MessageIdentity identity, Frame data) :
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

        /// <summary>
        /// Gets or sets the DataServicesKpiMarker value.
        /// </summary>
        public DataServicesKpiMarker DataServicesKpiMarker
        {
            get { return this.dataServicesKpiMarker; }
            internal set { this.dataServicesKpiMarker = value; }
        }

        /// <summary>
        /// Gets or sets the PacketTime value.
        /// </summary>
        public Int64 PacketTime
        {
            get { return this.packetTime; }
            internal set { this.packetTime = value; }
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

            this.DataServicesKpiMarker = (DataServicesKpiMarker)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);

            this.PacketTime = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
        }
    
        #endregion
    }
}
