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
    /// 3GPP 44.018: 3.3.1.1.2.3 VBS/VGCS RECONFIGURE message
    /// </summary>
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message((MessageIdentity)5638)]
    [DisplayName("VBS/VGCS Reconfigure")]
    [Serializable]
    [ParentMessage(6, typeof(RrShortPduDownlinkMessage))]
    //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.VbsVgcsReconfigure
    public class VbsVgcsReconfigure : RrShortPduDownlinkMessage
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
            return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(VbsVgcsReconfigure));
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <param name="data">The data.</param>
        /// <returns>A Message.</returns>
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new VbsVgcsReconfigure(identity, data);
        }

        /// <summary>
        /// Prevents a default instance of the <see cref="VbsVgcsReconfigure"/> class from being created.
        /// </summary>
        /// <remarks>
        /// Since messages are descendant from Message, this constructor should never be called, since
        /// the preferred method of creation is via the Identify and Create functions.
        /// </remarks>
        /// <param name="identity">the identity</param>
        /// <param name="data">the data</param>
        protected VbsVgcsReconfigure(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion

        #region Public Members
        /// <summary>
        /// Gets or sets the NewGroupChannelDescription element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.NewGroupChannelDescription
        public IeNotification_GroupChannelDescription NewGroupChannelDescription { get; internal set; }
        
        /// <summary>
        /// Gets or sets the StartingTime element
        /// </summary>
        //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.StartingTime
        public IeStartingTime StartingTime { get; internal set; }
        
        /// <summary>
        /// Gets or sets the AdditionalSegment element
        /// </summary>
        //// EMPSL-Dyn: *Decoder.Messages.EMPSL.L3.VbsVgcsReconfigure.AdditionalSegment
        public byte AdditionalSegment { get; internal set; }
        #endregion

        #region Non-Public Members
        /// <summary>
        /// Gets the Message Data
        /// </summary>
        /// <param name="frame">the data Frame</param>
        /// <param name="cursor">the Cursor</param>
        /// <param name="context">the decoding context</param>
        //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.VbsVgcsReconfigure.DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            //// ******** Element: NewGroupChannelDescription
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.NewGroupChannelDescription.Decode
            IeNotification_GroupChannelDescription newGroupChannelDescription = new IeNotification_GroupChannelDescription();
            newGroupChannelDescription.Decode(frame, cursor, context);
            this.NewGroupChannelDescription = newGroupChannelDescription;

            //// ******** Element: StartingTime
            //// EMPSL-Dyn: Cell.3GPP.GSM.L3.RR.StartingTime.Decode
            IeStartingTime startingTime = new IeStartingTime();
            startingTime.Decode(frame, cursor, context);
            this.StartingTime = startingTime;

            //// ******** Element: AdditionalSegment
            //// EMPSL-Dyn: Decoder.Messages.EMPSL.L3.VbsVgcsReconfigure.AdditionalSegment.Decode
            //// EMPSL-Dyn: AdditionalSegment.Decode
            this.AdditionalSegment = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
        #endregion
    }
}
