namespace NORRIRA.Decoder.Messages.Altair
{
    using System;
    using System.Collections.Generic;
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
    /// This class represents a AltairUeTxPower message.
    /// </summary>
    [Serializable]
    [DisplayName("UE Transmit Power")]
    [Message(MessageIdentityManager.AltairUeTxPower)]
    [ParentMessage(131072, typeof(AltairTextTraceMessage))]
    [MessagePath("Mode Reports;Altair")]
    public class AltairUeTxPowerMessage : AltairTextTraceMessage
    {
        /// <summary>The identity of this message (as its [Message]); the Altair refinement's (033) composers depend on it.</summary>
        public const MessageIdentity MessageId = MessageIdentity.AltairUeTxPower;

        #region Fields

        private static readonly Regex regex;
        private static readonly Dictionary<string, PhysicalChannel> physicalChannelDictionary;
        private int msgId;
        private int tti;
        private PhysicalChannel phyChannel;
        private int q8Power;
        private double dbmPower;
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
        /// Gets or sets Physical Channel.
        /// </summary>
        public PhysicalChannel PhyChannel
        {
            get { return this.phyChannel; }
            internal set { this.phyChannel = value; }
        }

        /// <summary>
        /// Gets or sets Q8 Power.
        /// </summary>
        [DisplayName("Q8 Power")]
        public int Q8Power
        {
            get { return this.q8Power; }
            internal set { this.q8Power = value; }
        }

        /// <summary>
        /// Gets or sets Power.
        /// </summary>
        [DisplayName("Power (dBm)")]
        [TextDecodeValueFormatter("{0:0.00}")]
        public double DbmPower
        {
            get { return this.dbmPower; }
            internal set { this.dbmPower = value; }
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
                PhysicalChannel tmpPhyChannel;
                if (physicalChannelDictionary.TryGetValue(Convert.ToString(m.Groups["PhysChan"].Value, CultureInfo.InvariantCulture), out tmpPhyChannel))
                {
                    this.PhyChannel = tmpPhyChannel;
                }
            }
            else
            {
                throw new DecoderException();
            }

            int physChannelGroupIndex = m.Groups["PhysChan"].Index;
            if (!Enum.IsDefined(typeof(PhysicalChannel), this.PhyChannel))
            {
                context.AddEnumRangeFaultWarning("PhyChannel", this.PhyChannel, cursor.BitPosition + physChannelGroupIndex * 8, cursor.BitPosition + dec.Length * 8);
                context.AddDecodingError(ErrorCodes.RealtimeSemanticError);
            }

            double data = Convert.ToDouble(m.Groups["Data"].Value, CultureInfo.InvariantCulture);
            this.Q8Power = (int)data;
            this.DbmPower = data / 256.0;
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
        /// <returns>Message represents the AltairUeTxPower message.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "All messages need to have this method with this signature")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, frame, typeof(AltairUeTxPowerMessage));
        }

        /// <summary>
        /// This method is used to create an message object.
        /// </summary>
        /// <param name="identity">Message identity of the message.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        /// <returns>Message represents the AltairUeTxPower message.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new AltairUeTxPowerMessage(identity, frame);
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Initializes a new instance of the AltairUeTxPowerMessage class.
        /// </summary>
        /// <param name="identity">Message identity of the message.</param>
        /// <param name="frame">Contains the data that was received from the mobile phone.</param>
        protected AltairUeTxPowerMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        static AltairUeTxPowerMessage()
        {
            regex = new Regex(@"(?<MsgID>\d+)\s+(?<Tti>\d+)+:\s+(?<PhysChan>PUSCH|PRACH|PUCCH|SRS|[\d\s/]+)\s+(?<Data>-?\d+)", RegexOptions.Compiled);
            physicalChannelDictionary = new Dictionary<string, PhysicalChannel>() { { "PUSCH", PhysicalChannel.Pusch }, { "PUCCH", PhysicalChannel.Pucch }, { "PRACH", PhysicalChannel.Prach }, { "SRS", PhysicalChannel.Srs } };
        }
        #endregion
    }
}
