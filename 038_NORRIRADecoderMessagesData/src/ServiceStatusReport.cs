using System;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Business;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// Service Status Report Message
    /// </summary>
    [Serializable]
    [ParentMessageAttribute(0xb2, typeof(DataMessage))]
    [DisplayName("Service Status Report")]
    [MessageAttribute(MessageIdentity.ServiceStatusReport)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ServiceStatusReport : DataMessage
    {
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming serviceStatusStreaming;
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp serviceStatusFtp;
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusHttp serviceStatusHttp;
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail serviceStatusEmail;
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusPing serviceStatusPing;
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusWap serviceStatusWap;
        private NORRIRA.Decoder.Messages.Data.IeServiceStatusMms serviceStatusMms;
        private NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit serviceInformation;
        private NORRIRA.Decoder.Messages.Data.IeMmsSentSize mmsSentSize;
        private NORRIRA.Decoder.Messages.Data.IeWapBlockSize wapBlockSize;
        private NORRIRA.Decoder.Messages.Data.IeTcpConnectTime tcpConnectTime;
        private NORRIRA.Decoder.Messages.Data.IeHttpGetRequest httpGetRequest;
        
        protected  static new NORRIRA.DataModel.Message IdentifyMessage( NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage( manager, data, typeof( ServiceStatusReport ) );
        }

        protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new ServiceStatusReport(identity,data);
        }

        protected ServiceStatusReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {

        }
        
        /// <summary>
        /// Optional Service Status Streaming IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming OptionalserviceStatusStreaming
        {
            get
            { 
                return this.serviceStatusStreaming;
            }
            internal set
            { 
                this.serviceStatusStreaming = value;
            }
        }
        
        /// <summary>
        /// Optional Service Status Ftp IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp OptionalserviceStatusFtp
        {
            get
            { 
                return this.serviceStatusFtp;
            }
            internal set
            { 
                this.serviceStatusFtp = value;
            }
        }
        
        /// <summary>
        /// Optional Service Status Http IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusHttp OptionalserviceStatusHttp
        {
            get
            { 
                return this.serviceStatusHttp;
            }
            internal set
            { 
                this.serviceStatusHttp = value;
            }
        }
        
        /// <summary>
        /// Optional Service Status Email IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail OptionalserviceStatusEmail
        {
            get
            { 
                return this.serviceStatusEmail;
            }
            internal set
            { 
                this.serviceStatusEmail = value;
            }
        }
        
        /// <summary>
        /// Optional Service Status Ping IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusPing OptionalserviceStatusPing
        {
            get
            { 
                return this.serviceStatusPing;
            }
            internal set
            { 
                this.serviceStatusPing = value;
            }
        }
        
        /// <summary>
        /// Optional Service Status Wap IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusWap OptionalserviceStatusWap
        {
            get
            { 
                return this.serviceStatusWap;
            }
            internal set
            { 
                this.serviceStatusWap = value;
            }
        }
        
        /// <summary>
        /// Optional Service Status Mms IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeServiceStatusMms OptionalserviceStatusMms
        {
            get
            { 
                return this.serviceStatusMms;
            }
            internal set
            { 
                this.serviceStatusMms = value;
            }
        }
        
        /// <summary>
        /// Optional Service Information IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit OptionalserviceInformation
        {
            get
            { 
                return this.serviceInformation;
            }
            internal set
            { 
                this.serviceInformation = value;
            }
        }
        
        /// <summary>
        /// Optional Mms Sent Size IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeMmsSentSize OptionalmmsSentSize
        {
            get
            { 
                return this.mmsSentSize;
            }
            internal set
            { 
                this.mmsSentSize = value;
            }
        }
        
        /// <summary>
        /// Optional Wap Block Size IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeWapBlockSize OptionalwapBlockSize
        {
            get
            { 
                return this.wapBlockSize;
            }
            internal set
            { 
                this.wapBlockSize = value;
            }
        }
        
        /// <summary>
        /// Optional Tcp Connect Time IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeTcpConnectTime OptionaltcpConnectTime
        {
            get
            { 
                return this.tcpConnectTime;
            }
            internal set
            { 
                this.tcpConnectTime = value;
            }
        }
        
        /// <summary>
        /// Optional Http Get Request IE.
        /// </summary>
        public  NORRIRA.Decoder.Messages.Data.IeHttpGetRequest OptionalhttpGetRequest
        {
            get
            { 
                return this.httpGetRequest;
            }
            internal set
            { 
                this.httpGetRequest = value;
            }
        }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool done = false;
            for (; !done;)
            {
                if (null == this.serviceStatusStreaming && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusStreaming();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusStreaming = ie;
                }
                else if(null == this.serviceStatusFtp && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusFtp();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusFtp = ie;
                }
                else if(null == this.serviceStatusHttp && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusHttp ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusHttp();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusHttp = ie;
                }
                else if(null == this.serviceStatusEmail && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusEmail();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusEmail = ie;
                }
                else if(null == this.serviceStatusPing && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusPing ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusPing();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusPing = ie;
                }
                else if(null == this.serviceStatusWap && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusWap ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusWap();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusWap = ie;
                }
                else if(null == this.serviceStatusMms && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7))
                {
                    NORRIRA.Decoder.Messages.Data.IeServiceStatusMms ie = new NORRIRA.Decoder.Messages.Data.IeServiceStatusMms();
                    ie.Decode(frame, cursor, context);
                    this.serviceStatusMms = ie;
                }
                else if(null == this.serviceInformation && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32))
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit ie = new NORRIRA.Decoder.Messages.SharedUtility.IeLength8AsciiString_8bit();
                    ie.Decode(frame, cursor, context);
                    this.serviceInformation = ie;
                }
                else if(null == this.mmsSentSize && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 33))
                {
                    NORRIRA.Decoder.Messages.Data.IeMmsSentSize ie = new NORRIRA.Decoder.Messages.Data.IeMmsSentSize();
                    ie.Decode(frame, cursor, context);
                    this.mmsSentSize = ie;
                }
                else if(null == this.wapBlockSize && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 34))
                {
                    NORRIRA.Decoder.Messages.Data.IeWapBlockSize ie = new NORRIRA.Decoder.Messages.Data.IeWapBlockSize();
                    ie.Decode(frame, cursor, context);
                    this.wapBlockSize = ie;
                }
                else if(null == this.tcpConnectTime && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 35))
                {
                    NORRIRA.Decoder.Messages.Data.IeTcpConnectTime ie = new NORRIRA.Decoder.Messages.Data.IeTcpConnectTime();
                    ie.Decode(frame, cursor, context);
                    this.tcpConnectTime = ie;
                }
                else if(null == this.httpGetRequest && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 36))
                {
                    NORRIRA.Decoder.Messages.Data.IeHttpGetRequest ie = new NORRIRA.Decoder.Messages.Data.IeHttpGetRequest();
                    ie.Decode(frame, cursor, context);
                    this.httpGetRequest = ie;
                }
                else{ done = true; }
            }
        }    
    }
}
