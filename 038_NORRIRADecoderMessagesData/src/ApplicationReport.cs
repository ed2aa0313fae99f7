namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// <para>
    /// Description:
    /// <br />
    /// Application_Report (0x01a2)
    /// </para>
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(162, typeof(DataMessage))]
    [MessageAttribute(MessageIdentity.Application_Report)]
    [DisplayName("Application Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class ApplicationReport : DataMessage
    {
        private IeIpAddressV4 ipAddressV4;
        
        private IeConnectionDuration connectionDuration;
        
        private IeAppBytesReceived appBytesReceived;
        
        private IeAppBytesSent appBytesSent;
        
        private IeAppCurrentThroughputDl appCurrentThroughputDl;
        
        private IeAppCurrentThroughputUl appCurrentThroughputUl;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ApplicationReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ApplicationReport(identity, data);
        }
        
        protected ApplicationReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeIpAddressV4 OptionalipAddressV4 {
            get {
                return this.ipAddressV4;
            }
            internal set {
                this.ipAddressV4 = value;
            }
        }
        
        public IeConnectionDuration OptionalconnectionDuration {
            get {
                return this.connectionDuration;
            }
            internal set {
                this.connectionDuration = value;
            }
        }
        
        public IeAppBytesReceived OptionalappBytesReceived {
            get {
                return this.appBytesReceived;
            }
            internal set {
                this.appBytesReceived = value;
            }
        }
        
        public IeAppBytesSent OptionalappBytesSent {
            get {
                return this.appBytesSent;
            }
            internal set {
                this.appBytesSent = value;
            }
        }
        
        public IeAppCurrentThroughputDl OptionalappCurrentThroughputDl {
            get {
                return this.appCurrentThroughputDl;
            }
            internal set {
                this.appCurrentThroughputDl = value;
            }
        }
        
        public IeAppCurrentThroughputUl OptionalappCurrentThroughputUl {
            get {
                return this.appCurrentThroughputUl;
            }
            internal set {
                this.appCurrentThroughputUl = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            const int cc = 8;
            bool done = false;
            while (!done) {
                if (((OptionalipAddressV4 == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 16u))) {
                    IeIpAddressV4 iee = new IeIpAddressV4();
                    iee.Decode(frame, cursor, context);
                    OptionalipAddressV4 = iee;
                }
                else if (((OptionalconnectionDuration == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 17u))) {
                    IeConnectionDuration iee = new IeConnectionDuration();
                    iee.Decode(frame, cursor, context);
                    OptionalconnectionDuration = iee;
                }
                else if (((OptionalappBytesReceived == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 50u))) {
                    IeAppBytesReceived iee = new IeAppBytesReceived();
                    iee.Decode(frame, cursor, context);
                    OptionalappBytesReceived = iee;
                }
                else if (((OptionalappBytesSent == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 48u))) {
                    IeAppBytesSent iee = new IeAppBytesSent();
                    iee.Decode(frame, cursor, context);
                    OptionalappBytesSent = iee;
                }
                else if (((OptionalappCurrentThroughputDl == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 51u))) {
                    IeAppCurrentThroughputDl iee = new IeAppCurrentThroughputDl();
                    iee.Decode(frame, cursor, context);
                    OptionalappCurrentThroughputDl = iee;
                }
                else if (((OptionalappCurrentThroughputUl == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 49u))) {
                    IeAppCurrentThroughputUl iee = new IeAppCurrentThroughputUl();
                    iee.Decode(frame, cursor, context);
                    OptionalappCurrentThroughputUl = iee;
                }
                else {
                    done = true;
                }
            }
        }
    }
}
