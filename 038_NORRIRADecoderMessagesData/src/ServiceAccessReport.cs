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
    /// Service_Access_Report (0x01af)
    /// </para>
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(175, typeof(DataMessage))]
    [MessageAttribute(MessageIdentity.Service_Access_Report)]
    [DisplayName("Service Access Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ServiceAccessReport : DataMessage
    {
        private IeAccessTime accessTime;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ServiceAccessReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ServiceAccessReport(identity, data);
        }
        
        protected ServiceAccessReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeAccessTime OptionalaccessTime {
            get {
                return this.accessTime;
            }
            internal set {
                this.accessTime = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            const int cc = 8;
            bool done = false;
            while (!done) {
                if (((OptionalaccessTime == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 81u))) {
                    IeAccessTime iee = new IeAccessTime();
                    iee.Decode(frame, cursor, context);
                    OptionalaccessTime = iee;
                }
                else {
                    done = true;
                }
            }
        }
    }
}
