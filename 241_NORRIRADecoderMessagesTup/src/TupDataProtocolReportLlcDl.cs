namespace NORRIRA.Decoder.Messages.Tup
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
    /// DataProtocolReportLLC_GDL type<br />
    /// Significance: optional<br />
    /// Direction: tx/rx<br />
    /// Source: tup<br />
    /// Supported versions: 0000, a000<br />
    /// </summary>
    [Message(MessageIdentity.TUP32865)]
    [ParentMessageAttribute(353, typeof(TupMessage))]
    [DisplayName("Data Protocol Report LLC DL")]
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TupDataProtocolReportLlcDl : TupMessage
    {
        /// <summary>Data</summary>
        private IeTupDataProtocolReport dataField;

        /// <summary>
        /// IdentifyMessage class method, override this method to call your specific verion.
        /// </summary>
        /// <param name="manager">the hierarchy manager</param>
        /// <param name="cursor">a cursor specifying the current position</param>
        /// <param name="data">the frame</param>
        /// <param name="context">a decode context</param>
        /// <returns>a new message instance</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupDataProtocolReportLlcDl));
        }

        /// <summary>
        /// CreateMessage class method, override this method to call your specific verion.
        /// </summary>
        /// <param name="identity">the message identity</param>
        /// <param name="data">the message frame</param>
        /// <returns>a new message</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new TupDataProtocolReportLlcDl(identity, data);
        }

        protected TupDataProtocolReportLlcDl(MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
                base(identity, data)
        {
        }

        public IeTupDataProtocolReport data
        {
            get
            {
                return this.dataField;
            }

            internal set
            {
                this.dataField = value;
            }
        }

        /// <summary>
        /// Decode message
        /// </summary>
        /// <param name="frame">frame to decode from</param>
        /// <param name="cursor">cursor to use when decoding</param>
        /// <param name="context">identification context</param>
        /// <remarks>overridden in derived classes</remarks>
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeTupDataProtocolReport dataLocal = new IeTupDataProtocolReport();
            dataLocal.Decode(frame, cursor, context);
            this.data = dataLocal;
        }
    }
}
