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
    using NORRIRA.Decoder.Messages.Altair.Enums;
    using NORRIRA.Domain.Decoder;
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// EMM status trace line
    /// </summary>
    [Serializable]
    [ParentMessage(1, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    [Message((MessageIdentity)56323)]
    [System.ComponentModel.DisplayName("EMM Status")]
    public class AltairEmmStatusMessage : AltairTextTraceMessage
    {
        private static readonly Regex regex = new Regex(@"\s\s(?<Id>[0-9]+) EMM current state\s+(EMM-)?(?<Status>REGISTERED|DEREGISTERED)\.EMM-(?<TTI>NORMAL-SERVICE|NULL|DEREGISTERED-INITIATED|REGISTERED-INITIATED|TRACKING-AREA-UPDATING-INITIATED|SERVICE-REQUEST-INITIATED)\s+TTI: (?<Tti>\d+)", RegexOptions.Compiled);
#pragma warning disable SA1214 // Readonly fields should appear before non-readonly fields
        private int msgId;
        private EmmStatus status;
        private int tti;
#pragma warning restore SA1214 // Readonly fields should appear before non-readonly fields

        /// <summary>Gets Msg Id</summary>
        [System.ComponentModel.DisplayName("Message Identity")]
        public int MsgId { get => this.msgId; internal set => this.msgId = value; }

        /// <summary>Gets EMM Status</summary>
        public EmmStatus Status { get => this.status; internal set => this.status = value; }

        /// <summary>Gets Tti</summary>
        [System.ComponentModel.DisplayName("TTI")]
        public int Tti { get => this.tti; internal set => this.tti = value; }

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
            this.Status = (EmmStatus)Convert.ToInt32(m.Groups["Status"].Value, CultureInfo.InvariantCulture);
            var p = m.Groups["Status"].Index;
            if (!Enum.IsDefined(typeof(EmmStatus), this.Status))
            {
                context.AddEnumRangeFaultWarning(
                    "Status",
                    this.Status,
                    cursor.BitPosition + (p * 8),
                    cursor.BitPosition + (v.Length * 8));
                context.AddDecodingError("Value could not be decoded");
            }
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
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairEmmStatusMessage));
        }

        /// <summary>Creates a message example of this verson</summary>
        /// <param name="identity">Message identity</param>
        /// <param name="frame">The DataFrame</param>
        /// <returns>A instans of this class</returns>
        protected static new Message CreateMessage(MessageIdentity identity, DataModel.Frame frame)
        {
            return new AltairEmmStatusMessage(identity, frame);
        }

        /// <summary>Initializes a new instance of the AltairEmmStatusMessage class</summary>
        /// <param name="identity">The message identitiy</param>
        /// <param name="frame">Data Frame</param>
        protected AltairEmmStatusMessage(MessageIdentity identity, DataModel.Frame frame)
            : base(identity, frame)
        {
        }
    }
}
