namespace NORRIRA.Decoder.Messages.Altair
{
    using System;
    using System.Globalization;
    using System.Text;
    using System.Text.RegularExpressions;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// Channel quality info part 1 trace line: the wideband CQI of both codewords. It stood nowhere and is written from
    /// the Altair refinement's CQI composer (033, its only user: Cqi0, Cqi1, MessageId) and its twin AltairCqiPart2Message.
    /// Guesses: the trace line's internal identity (262147, between HARQ's 262146 and part 2's 262148) and its text
    /// layout ("&lt;id&gt; Wideband CQI TTI: n CQI0: n CQI1: n", as part 2's line).
    /// </summary>
    [Serializable]
    [ParentMessage(262147, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    [Message(MessageIdentity.AltairCqiPart1Message)]
    [System.ComponentModel.DisplayName("Channel Quality Info Part 1")]
    public class AltairCqiPart1Message : AltairTextTraceMessage
    {
        /// <summary>The identity the refinement's composer depends on.</summary>
        public const MessageIdentity MessageId = MessageIdentity.AltairCqiPart1Message;

        private static readonly Regex regex = new Regex(@"\s+(?<Id>[0-9]+)\s+Wideband CQI\s+TTI: (?<Tti>[0-9]+)\s+CQI0: (?<Cqi0>-?[0-9]+)\s+CQI1: (?<Cqi1>-?[0-9]+)\s+", RegexOptions.Compiled);

        /// <summary>Gets Msg Id</summary>
        [System.ComponentModel.DisplayName("Message Identity")]
        public int MsgId { get; internal set; }

        /// <summary>Gets Tti</summary>
        [System.ComponentModel.DisplayName("TTI")]
        public int Tti { get; internal set; }

        /// <summary>Gets the CQI of codeword 0</summary>
        [System.ComponentModel.DisplayName("CQI 0")]
        public int Cqi0 { get; internal set; }

        /// <summary>Gets the CQI of codeword 1</summary>
        [System.ComponentModel.DisplayName("CQI 1")]
        public int Cqi1 { get; internal set; }

        /// <summary>Decode the message</summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            string v = Encoding.ASCII.GetString(
                frame.Data.GetInternalData(), cursor.ArrayIndex, frame.Data.Count - cursor.ArrayIndex);
            var m = regex.Match(v);
            if (!m.Success)
            {
                throw new DecoderException();
            }

            this.MsgId = Convert.ToInt32(m.Groups["Id"].Value, CultureInfo.InvariantCulture);
            this.Tti = Convert.ToInt32(m.Groups["Tti"].Value, CultureInfo.InvariantCulture);
            this.Cqi0 = Convert.ToInt32(m.Groups["Cqi0"].Value, CultureInfo.InvariantCulture);
            this.Cqi1 = Convert.ToInt32(m.Groups["Cqi1"].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>Identifies the message, never matches from the decoder</summary>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairCqiPart1Message));
        }

        /// <summary>Creates a message example of this verson</summary>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
        {
            return new AltairCqiPart1Message(identity, frame);
        }

        /// <summary>Initializes a new instance of the AltairCqiPart1Message class</summary>
        protected AltairCqiPart1Message(MessageIdentity identity, DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
