namespace NORRIRA.Decoder.Messages.Pesq {
    using System;
    using System.Text;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    
    
    /// <summary>Class used to represent Error Report message</summary>
    [MessageAttribute((MessageIdentity)12799u)]
    [DisplayNameAttribute("Error Report")]
    [ParentMessageAttribute(255, typeof(PesqMessage))]
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class ErrorReport : PesqMessage 
     {
        #region [Member variables]
        /// <summary>The m_cause</summary>
        private ushort m_cause;
        #endregion
        #region [Constructors]
        /// <summary>Identifies the message.</summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(ErrorReport)));

        }
        /// <summary>Creates the message.</summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created Message implementation.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return (new ErrorReport(identity, data));
        }
        /// <summary>Initializes a new instance of the <see cref="ErrorReport"/> class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected ErrorReport(MessageIdentity identity, Frame data)
            : base(identity, data) {
            return;
        }
        #endregion
        #region [Props]
        /// <summary>Gets or sets the cause.</summary>
        /// <value>The message cause</value>
        public ushort cause {
            get {
                return (this.m_cause);
            }
            internal set {
                this.m_cause = value;
            }
        }
        #endregion

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.cause = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
