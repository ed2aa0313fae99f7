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
    /// Channel quality info part 2 trace line
    /// </summary>
    [Serializable]
    [ParentMessage(262148, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    [Message((MessageIdentity)56341)]
    [System.ComponentModel.DisplayName("Channel Quality Info Part 2")]
    public class AltairCqiPart2Message : AltairTextTraceMessage
    {
        private static readonly Regex regex = new Regex(@"\s+(?<Id>[0-9]+)\s+Wideband Precoder index \(w/o RI\)\s+TTI: (?<Tti>[0-9]+)\s+RI: (?<RI>[0-9]+)\s+PMI: (?<PMI>[0-9]+)\s+", RegexOptions.Compiled);
#pragma warning disable SA1214 // Readonly fields should appear before non-readonly fields
        private int msgId;
        private int tti;
        private int ri;
        private int pmi;
#pragma warning restore SA1214 // Readonly fields should appear before non-readonly fields


        /// <summary>Gets Msg Id</summary>
        [System.ComponentModel.DisplayName("Message Identity")]
        public int MsgId { get => this.msgId; internal set => this.msgId = value; }

        /// <summary>Gets Tti</summary>
        [System.ComponentModel.DisplayName("TTI")]
        public int Tti { get => this.tti; internal set => this.tti = value; }

        /// <summary>Gets RI</summary>
        [System.ComponentModel.DisplayName("RI")]
        public int RI { get => this.ri; internal set => this.ri = value; }

        /// <summary>Gets Pmi</summary>
        [System.ComponentModel.DisplayName("PMI")]
        public int Pmi { get => this.pmi; internal set => this.pmi = value; }

        /// <summary>Decode the message</summary>
        /// <param name="frame">The DataFrame</param>
        /// <param name="cursor">Current curser position</param>
        /// <param name="context">The decoder context</param>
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
            this.RI = Convert.ToInt32(m.Groups["RI"].Value, CultureInfo.InvariantCulture);
            this.Pmi = Convert.ToInt32(m.Groups["PMI"].Value, CultureInfo.InvariantCulture);
        }

        /// <summary>Identifies the message, never matches from the decoder</summary>
        /// <param name="manager">The hierarchy manager</param>
        /// <param name="cursor">The data frame cursor</param>
        /// <param name="frame">Data Frame</param>
        /// <param name="context">the MessageIdentificationContext for the parser</param>
        /// <returns>Null if the message could not be identified</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairCqiPart2Message));
        }

        /// <summary>Creates a message example of this verson</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="frame">The DataFrame</param>
        /// <returns>A instans of this class</returns>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
        {
            return new AltairCqiPart2Message(identity, frame);
        }

        /// <summary>Initializes a new instance of the AltairCqiPart2Message class</summary>
        /// <param name="identity">The message identitiy</param>
        /// <param name="frame">Data Frame</param>
        protected AltairCqiPart2Message(MessageIdentity identity, DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
