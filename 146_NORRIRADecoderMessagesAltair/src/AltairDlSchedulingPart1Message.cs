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
    /// Downlink scheduling part 1 trace line
    /// </summary>
    [Serializable]
    [ParentMessage(262144, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    [Message((MessageIdentity)56342)]
    [System.ComponentModel.DisplayName("Downlink Scheduling Part 1")]
    public class AltairDlSchedulingPart1Message : AltairTextTraceMessage
    {
#pragma warning disable SA1214 // Readonly fields should appear before non-readonly fields
        private static readonly Regex regex = new Regex(@"\s\s(?<Id>[0-9]+) Decoded PDSCH information: TTI (?<Tti>[0-9]+) Trans mode (?:(?<TransMode>[1234567])) Cooperation (\S)+ MCS (?<Mcs0>[0-9]+)\s?/\s?(?<Mcs1>[0-9]+) HARQ", RegexOptions.Compiled);
        private int msgId;
        private int tti;
        private int transmissionMode;
        private int mcs0;
        private int mcs1;
#pragma warning restore SA1214 // Readonly fields should appear before non-readonly fields

        /// <summary>Gets Msg Id</summary>
        [System.ComponentModel.DisplayName("Message Identity")]
        public int MsgId { get => this.msgId; internal set => this.msgId = value; }

        /// <summary>Gets Tti</summary>
        [System.ComponentModel.DisplayName("TTI")]
        public int Tti { get => this.tti; internal set => this.tti = value; }

        /// <summary>Gets Transmission Mode</summary>
        [System.ComponentModel.DisplayName("Transmission Mode")]
        public int TransmissionMode { get => this.transmissionMode; internal set => this.transmissionMode = value; }

        /// <summary>Gets Mcs for 1st TB</summary>
        [System.ComponentModel.DisplayName("MCS for TB0")]
        public int Mcs0 { get => this.mcs0; internal set => this.mcs0 = value; }

        /// <summary>Gets Mcs for 2nd TB</summary>
        [System.ComponentModel.DisplayName("MCS for TB1")]
        public int Mcs1 { get => this.mcs1; internal set => this.mcs1 = value; }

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
            this.TransmissionMode = Convert.ToInt32(m.Groups["TransMode"].Value, CultureInfo.InvariantCulture) + 1;
            this.Mcs0 = Convert.ToInt32(m.Groups["Mcs0"].Value, CultureInfo.InvariantCulture);
            this.Mcs1 = Convert.ToInt32(m.Groups["Mcs1"].Value, CultureInfo.InvariantCulture);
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
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairDlSchedulingPart1Message));
        }

        /// <summary>Creates a message example of this verson</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="frame">The DataFrame</param>
        /// <returns>A instans of this class</returns>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
        {
            return new AltairDlSchedulingPart1Message(identity, frame);
        }

        /// <summary>Initializes a new instance of the AltairDlSchedulingPart1Message class</summary>
        /// <param name="identity">The message identitiy</param>
        /// <param name="frame">Data Frame</param>
        protected AltairDlSchedulingPart1Message(MessageIdentity identity, DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
