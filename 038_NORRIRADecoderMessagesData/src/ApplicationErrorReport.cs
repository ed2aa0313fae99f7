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
    /// Application_Error_Report (0x01a8)
    /// </para>
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(168, typeof(DataMessage))]
    [MessageAttribute(MessageIdentity.Application_Error_Report)]
    [DisplayName("Application Error Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class ApplicationErrorReport : DataMessage
    {
        private IeApplicationFailure applicationFailure;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(ApplicationErrorReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new ApplicationErrorReport(identity, data);
        }
        
        protected ApplicationErrorReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeApplicationFailure OptionalapplicationFailure {
            get {
                return this.applicationFailure;
            }
            internal set {
                this.applicationFailure = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            const int cc = 8;
            bool done = false;
            while (!done) {
                if (((OptionalapplicationFailure == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 101u))) {
                    IeApplicationFailure iee = new IeApplicationFailure();
                    iee.Decode(frame, cursor, context);
                    OptionalapplicationFailure = iee;
                }
                else {
                    done = true;
                }
            }
        }
    }
}
