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
    
    
    /// <summary>Class used to represent Frequent AQM Ready Uplink message</summary>
    [MessageAttribute((MessageIdentity)12641u)]
    [DisplayNameAttribute("Frequent AQM Ready Uplink")]
    [ParentMessageAttribute(97, typeof(PesqMessage))]
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class FrequentAqmReadyUplink : PesqMessage 
     {
        #region [Member variables]
        /// <summary>The m_freqAqmScore</summary>
        private uint m_freqAqmScore;
        
        /// <summary>The m_freqAqmSentence</summary>
        private uint m_freqAqmSentence;
        #endregion
        #region [Constructors]
        /// <summary>Identifies the message.</summary>
        /// <param name="manager">The manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns></returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
            return (DecodedMessage.InternalCreateMessage(manager, data, typeof(FrequentAqmReadyUplink)));

        }
        /// <summary>Creates the message.</summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>The created Message implementation.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data) {
            return (new FrequentAqmReadyUplink(identity, data));
        }
        /// <summary>Initializes a new instance of the <see cref="FrequentAqmReadyUplink"/> class.</summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="data">The data frame.</param>
        protected FrequentAqmReadyUplink(MessageIdentity identity, Frame data)
            : base(identity, data) {
            return;
        }
        #endregion
        #region [Props]
        /// <summary>Gets or sets the freq AQM score.</summary>
        /// <value>The message freq AQM score</value>
        public uint freqAqmScore {
            get {
                return (this.m_freqAqmScore);
            }
            internal set {
                this.m_freqAqmScore = value;
            }
        }
        
        /// <summary>Gets or sets the freq AQM sentence.</summary>
        /// <value>The message freq AQM sentence</value>
        public uint freqAqmSentence {
            get {
                return (this.m_freqAqmSentence);
            }
            internal set {
                this.m_freqAqmSentence = value;
            }
        }
        #endregion

        /// <summary>Decodes the specified frame.</summary>
        /// <param name="frame">The frame.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
            base.DecodeMessage(frame, cursor, context);
            this.freqAqmScore = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.freqAqmSentence = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            if ((this.freqAqmSentence <= 9u)) {
                return ;
            }
            else {
                context.AddRangeFaultWarning("Decoded freqAqmSentence is greater than allowed max value", this.freqAqmSentence, "Expected max value 24", (cursor.BitPosition - 32), (cursor.BitPosition - 1));
            }
        }
    }
}
