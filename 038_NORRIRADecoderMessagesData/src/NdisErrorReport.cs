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
    /// NDIS_Error_Report (0x01b6)
    /// </para>
    /// </summary>
    [Serializable()]
    [ParentMessageAttribute(182, typeof(DataMessage))]
    [MessageAttribute(MessageIdentity.NDIS_Error_Report)]
    [DisplayName("NDIS Error Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class NdisErrorReport : DataMessage
    {
        private IeNdisFailure ndisFailure;
        
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NdisErrorReport));
        }
        
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NdisErrorReport(identity, data);
        }
        
        protected NdisErrorReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {
        }
        
        public IeNdisFailure OptionalndisFailure {
            get {
                return this.ndisFailure;
            }
            internal set {
                this.ndisFailure = value;
            }
        }
        
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            const int cc = 8;
            bool done = false;
            while (!done) {
                if (((OptionalndisFailure == null) 
                            && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, cc, 1u))) {
                    IeNdisFailure iee = new IeNdisFailure();
                    iee.Decode(frame, cursor, context);
                    OptionalndisFailure = iee;
                }
                else {
                    done = true;
                }
            }
        }
    }
}
