namespace NORRIRA.Decoder.Messages.Altair
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;

    using Enums;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// This class represents a Altair Sinr message.
    /// </summary>
    [Serializable]
    [DisplayName("Signal To Noise Ratio")]
    [Message(MessageIdentityManager.AltairSinr)]
    [ParentMessage(196610, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairSinrMessage : AltairTextTraceMessage
    {
        #region Fields

        private static readonly Regex regex;
        private int msgId;
        private int tti;
        private SinrChannelId channelId;
        private double sinr;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets Message Identity.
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
        /// Gets or sets Channel Id.
        /// </summary>
        public SinrChannelId ChannelId
        {
            get { return this.channelId; }
            internal set { this.channelId = value; }
        }

        /// <summary>
        /// Gets or sets SINR.
        /// </summary>
        [DisplayName("SINR (dB)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public double Sinr
        {
            get { return this.sinr; }
            internal set { this.sinr = value; }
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
                this.ChannelId = (SinrChannelId)Convert.ToInt32(m.Groups["ChannelId"].Value, CultureInfo.InvariantCulture);
            }
            else
            {
                throw new DecoderException();
            }

            int chanGroupIndex = m.Groups["ChannelId"].Index;
            if (!Enum.IsDefined(typeof(SinrChannelId), this.ChannelId))
            {
                context.AddEnumRangeFaultWarning("ChannelId", this.ChannelId, cursor.BitPosition + chanGroupIndex * 8, cursor.BitPosition + dec.Length * 8);
                context.AddDecodingError(ErrorCodes.RealtimeSemanticError);
            }

            int NoisePower = Convert.ToInt32(m.Groups["Eb_n0"].Value, CultureInfo.InvariantCulture);
            int freqError = Convert.ToInt32(m.Groups["Freq_error"].Value, CultureInfo.InvariantCulture);
            this.Sinr = 10 * Math.Log10(Math.Pow(10, -5) + (freqError * Math.Pow(2, NoisePower)));
        }
        #endregion

        #region Protected methods

        /// <summary>
        /// This method is called to get the message
        /// </summary>
        /// <param name="manager">Manages the message heirarchy.</param>
        /// <param name="cursor">To keep track of current read location.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        /// <param name="context">It handles processing of all the messages.</param>
        /// <returns>Message represents the Altair Sinr message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairSinrMessage));
        }

        /// <summary>
        /// This method is used to create an message object.
        /// </summary>
        /// <param name="identity">Message identity of the message.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        /// <returns>Message represents the Altair Sinr message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairSinrMessage(identity, frame);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Initializes a new instance of the AltairSinrMessage class.
        /// </summary>
        /// <param name="identity">Message identity of the message.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        protected AltairSinrMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        static AltairSinrMessage()
        {
            regex = new Regex(@"(?<MsgID>\d+)\s+(?<Tti>\d+)+:\s+(?<ChannelId>\d)+\s+(?<Eb_n0>-?\d+)+\s+(?<Freq_error>-?\d+)", RegexOptions.Compiled);
        }

        #endregion
    }
}
