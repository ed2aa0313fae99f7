namespace NORRIRA.Decoder.Messages.Altair
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Domain.Decoder;

    /// <summary>
    /// PDCP throughput message.
    /// </summary>
    [Serializable]
    [DisplayName("PDCP Throughput Message")]
    [ParentMessage(458752, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    [Message(IdentityRepository.MessageIdentity.AltairPdcpThroughput)]
    public partial class AltairPdcpThroughputMessage : AltairTextTraceMessage
    {
        private static Regex regex = new Regex(@"Message ID (?<messageId>\d+), .* TTI = (?<tti>\d+).*- State \d+ - (:?\s+LINK=(?<bearerId>\d))?, DL = (?<downlink>\d+\.\d+) kbps, UL = (?<uplink>\d+\.\d+) kbps", RegexOptions.Compiled);

        private int messageId;

        private int tti;

        private int rbId;

        private double downlinkThroughput;

        private double uplinkThroughput;

        /// <summary>
        /// Gets the MsgID of the message
        /// </summary>
        [DisplayName("Message Identity")]
        public int MsgId
        {
            get { return this.messageId; }
            internal set { this.messageId = value; }
        }

        /// <summary>
        /// Gets the TTI of the message.
        /// </summary>
        [DisplayName("TTI")]
        public int Tti
        {
            get { return this.tti; }
            internal set { this.tti = value; }
        }

        /// <summary>
        /// Gets the RbId of the message.
        /// </summary>
        [DisplayName("Radio Bearer ID")]
        public int RbId
        {
            get { return this.rbId; }
            internal set { this.rbId = value; }
        }

        /// <summary>
        /// Gets the downlinkThroughput of the message
        /// </summary>
        [DisplayName("DL Throughput (kbps)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public double DownlinkThroughput
        {
            get { return this.downlinkThroughput; }
            internal set { this.downlinkThroughput = value; }
        }

        /// <summary>
        /// Gets the uplinkThroughput of the message
        /// </summary>
        [DisplayName("UL Throughput (kbps)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public double UplinkThroughput
        {
            get { return this.uplinkThroughput; }
            internal set { this.uplinkThroughput = value; }
        }

        /// <summary>
        /// Overrides the DecodeMessage method.
        /// </summary>
        /// <param name="frame">The message data.</param>
        /// <param name="cursor">Current cursor position.</param>
        /// <param name="context">The decoder context.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            var content = System.Text.Encoding.ASCII.GetString(frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);

            var match = regex.Match(content);

            if (!(match.Success))
            {
                throw new DecoderException();
            }

            this.MsgId = Convert.ToInt32(match.Groups["messageId"].Value, CultureInfo.InvariantCulture);
            this.Tti = Convert.ToInt32(match.Groups["tti"].Value, CultureInfo.InvariantCulture);
            this.RbId = Convert.ToInt32(match.Groups["bearerId"].Value, CultureInfo.InvariantCulture);
            this.DownlinkThroughput = Convert.ToDouble(match.Groups["downlink"].Value, CultureInfo.InvariantCulture);
            this.UplinkThroughput = Convert.ToDouble(match.Groups["uplink"].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Identifies whether the message can be decoded using the.
        /// Identify the message using data in the message and create.
        /// a DecodedMessage object.
        /// </summary>
        /// <param name="manager">The hierarchy manager object.</param>
        /// <param name="cursor">Pointer holding the index value.</param>
        /// <param name="frame">The event to be decoded.</param>
        /// <param name="context">The message identification context.</param>
        /// <returns>Return the created message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Target = "cursor", Justification = "This might be needed")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairPdcpThroughputMessage));
        }

        /// <summary>
        /// overload to create message
        /// </summary>
        /// <param name="identity">Message identity</param>
        /// <param name="frame">data of the message</param>
        /// <returns>an instance of Message</returns>
        protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame frame)
        {
            return new AltairPdcpThroughputMessage(identity, frame);
        }
    }
}
