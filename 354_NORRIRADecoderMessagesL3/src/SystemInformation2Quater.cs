namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    
    /// <summary>
    /// 3GPP 44.018: 9.1.40 System Information Type 2quater
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)1543)]
    [DisplayName("System Information Type 2quater")]
    [Serializable]
    [ParentMessage(new byte[] { 
            6, 
            0, 
            7}, typeof(RrMessage))]
    //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.SystemInformation2Quater
    public class SystemInformation2Quater : RrMessage
    {
        #region Constructors and Destructors
        /// <summary>
        /// Identifies the message.
        /// </summary>
        /// <param name="manager">The Manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="data">The data.</param>
        /// <param name="context">The context.</param>
        /// <returns>A Message or null.</returns>
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(SystemInformation2Quater));
        }
        
        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>A Message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new SystemInformation2Quater(identity, data);
        }
        
        /// <summary>
        /// Prevents a default instance of the <see cref="SystemInformation2Quater"/> class from being created.
        /// </summary>
        /// <remarks>
        /// Since messages are descendant from Message, this constructor should never be called, since
        /// the preferred method of creation is via the Identify and Create functions.
        /// </remarks>
        /// <param name="identity">the identity</param>
        /// <param name="data">the data</param>
        protected SystemInformation2Quater(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Public Members
        /// <summary>
        /// Gets or sets the RestOctets element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.RestOctets
        public IeSystemInformation2quaterRestOctets RestOctets { get; internal set; }
        #endregion
        #region Non-Public Members
         /// <summary>
        /// Gets the Message Data
        /// </summary>
        /// <param name="frame">the data Frame</param>
        /// <param name="cursor">the Cursor</param>
        /// <param name="context">the decoding context</param>
        //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.SystemInformation2Quater.DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            //// ******** Element: RestOctets
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.IeSystemInformation2quaterRestOctets.Decode
            IeSystemInformation2quaterRestOctets restOctets = new IeSystemInformation2quaterRestOctets();
            restOctets.Decode(frame, cursor, context);
            this.RestOctets = restOctets;
        }
        #endregion
    }
}
