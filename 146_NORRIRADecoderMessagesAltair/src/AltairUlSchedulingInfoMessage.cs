namespace NORRIRA.Decoder.Messages.Altair
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;

    using Addition;
    using Enums;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class represents a AltairUlSchedulingInfo message.
    /// </summary>
    [Serializable]
    [DisplayName("Uplink Scheduling Information")]
    [Message(MessageIdentityManager.AltairUlSchedulingInfo)]
    [ParentMessage(327680, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairUlSchedulingInfoMessage : AltairTextTraceMessage
    {
        private static readonly Regex regex;
        private int msgId;
        private int tti;
        private TransmissionType transmissionType;
        private int rb;
        private int mcs;

        #region Properties

        /// <summary>
        /// Gets or sets Msg id.
        /// </summary>
        [DisplayName("Message Identity")]
        public int MsgId
        {
            get { return this.msgId; }
            internal set { this.msgId = value; }
        }

        /// <summary>
        /// Gets or sets Tti.
        /// </summary>
        [DisplayName("TTI")]
        public int Tti
        {
            get { return this.tti; }
            internal set { this.tti = value; }
        }

        /// <summary>
        /// Gets or sets Type.
        /// </summary>
        [SuppressMessage("Microsoft.Naming", "CA1721", Target = "Type", Justification = "This is acceptable")]
        public TransmissionType Type
        {
            get { return this.transmissionType; }
            internal set { this.transmissionType = value; }
        }

        /// <summary>
        /// Gets or sets RB.
        /// </summary>
        [DisplayName("Resource Blocks")]
        public int Rb
        {
            get { return this.rb; }
            internal set { this.rb = value; }
        }

        /// <summary>
        /// Gets MCS.
        /// </summary>
        [DisplayName("MCS")]
        public int Mcs
        {
            get { return this.mcs; }
            internal set { this.mcs = value; }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// This method is used to decode the message.
        /// </summary>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        /// <param name="cursor">To keep track of current read location.</param>
        /// <param name="context">It handles processing of all the messages.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context); 
            string dec = Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            Match m = regex.Match(dec);
            if (m.Success)
            {
                this.MsgId = Convert.ToInt32(m.Groups["MsgID"].Value, CultureInfo.InvariantCulture);
                this.Tti = Convert.ToInt32(m.Groups["Tti"].Value, CultureInfo.InvariantCulture);
                this.Type = TransmissionTypeAddition.GetType(Convert.ToInt32(m.Groups["Type"].Value, CultureInfo.InvariantCulture));
            }
            else
            {
                throw new DecoderException();
            }

            int typeGroupIndex = m.Groups["Type"].Index;
            if (Type == TransmissionType.Unknown)
            {
                context.AddEnumRangeFaultWarning("Type", this.Type, cursor.BitPosition + typeGroupIndex * 8, cursor.BitPosition + (typeGroupIndex + 4) * 8);
                context.AddDecodingError(ErrorCodes.RealtimeSemanticError);
            }

            this.Rb = Convert.ToInt32(m.Groups["RB"].Value, CultureInfo.InvariantCulture);
            this.Mcs = Convert.ToInt32(m.Groups["MCS"].Value, CultureInfo.InvariantCulture);
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// This method is used to identify the message.
        /// </summary>
        /// <param name="manager">Manages the message heirarchy.</param>
        /// <param name="cursor">To keep track of current read location.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        /// <param name="context">It handles processing of all the messages.</param>
        /// <returns>Message represents the AltairUlSchedulingInfo message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Target = "cursor", Justification = "This might be needed")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairUlSchedulingInfoMessage));
        }
        /// <summary>
        /// This method is used to create an message object.
        /// </summary>
        /// <param name="identity">Message identity of the message.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        /// <returns>Message represents the AltairUlSchedulingInfo message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairUlSchedulingInfoMessage(identity, frame);
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Initializes a new instance of the AltairUlSchedulingInfoMessage class.
        /// </summary>
        /// <param name="identity">Message identity of the message.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        protected AltairUlSchedulingInfoMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        static AltairUlSchedulingInfoMessage()
        {
            regex = new Regex(@"(?<MsgID>\d+)\s+(?<Tti>\d+)+:\s+(?<Type>\d)+(\s+RB\s+\d+-\d+,\s(?<RB>\d+)\s+Mcs\s+CW\d+,(?<MCS>\d+))?", RegexOptions.Compiled);
        }
        #endregion
    }
}
