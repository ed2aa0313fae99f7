/*
 * Decodes a downlink report whose body starts with a one-byte radio bearer id and a 16-bit
 * transport block count, followed by an RRC BCCH-FACH payload. IdentifyMessage does not read these
 * two header fields; it skips their 24 bits, marks the payload start and always delegates to the
 * layer 3 identifier with the RRC BCCH-FACH downlink type as root. Unlike a fallback design, this
 * method never returns an instance of this class itself. DecodeMessage runs after the base report
 * decoding and reads the two fields in order, so any change to the header layout must be made both
 * there and in the skip used during identification.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using MessageDirection = NORRIRA.DataModel.MessageDirection;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;


namespace NORRIRA.Decoder.Messages.Norvelio
{
    /// <summary>
    /// Represents a BCCH FACH message.
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.DatangBcchFachMessage)]
    [ParentMessage(2020, typeof(NorvelioReport))]
    public partial class NorvelioBcchFachMessage : NorvelioReport
    {
        #region Fields
        private byte radioBearerId;
        private ushort numberOfTransportBlocks;
        #endregion

        #region Factory
        #endregion

        #region Constructors
        #endregion

        #region Properties
        /// <summary>
        /// Gets the radio bearer id.
        /// </summary>
        /// <value>The radio bearer id.</value>
        public byte RadioBearerId
        {
            get { return radioBearerId; }
            private set { radioBearerId = value; }
        }

        /// <summary>
        /// Gets the number of transport blocks.
        /// </summary>
        /// <value>The number of transport blocks.</value>
        public ushort NumberOfTransportBlocks
        {
            get { return numberOfTransportBlocks; }
            private set { numberOfTransportBlocks = value; }
        }
        #endregion

        #region Protected Methods
        /// <summary>
        /// Does the NorvelioBcchFachMessage specific decoding.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //First of all process content generic for all NorvelioReports.
            base.DecodeMessage(frame, cursor, context);
            // The base call has already positioned the cursor past the common report header; each
            // read advances it, by 8 bits and then by 16.
            RadioBearerId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumberOfTransportBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        /// <summary>
        /// Identies messages.
        /// </summary>
        /// <param name="manager"></param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The context.</param>
        [SuppressMessage("Microsoft.Usage", "CA1801",
            Justification = "Parameter manager not needed but signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
                                              MessageIdentificationContext originalContext)
        {
            DataFrame dataframe = frame as DataFrame;

            // When the caller supplies no cursor, a fresh one spanning the whole data frame is
            // used, so the header is taken to start at bit 0.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataframe.Length);
            }
            // The identification context carries a placeholder of this class with an undetermined
            // identity, built by CreateMessage.
            Layer3IdentificationContext layer3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Undetermined, frame));
            // 24 bits equals the 8-bit radio bearer id plus the 16-bit transport block count; for
            // a cursor at bit 0, the payload starts at bit 24.
            cursor.BitPosition += 24;
            layer3Context.PayloadStart = cursor.BitPosition;
            // This report type only carries network-to-device traffic, so the direction is fixed
            // rather than taken from the frame.
            layer3Context.Direction = MessageDirection.Downlink;
            // There is no condition or fallback here; whatever the layer 3 identifier returns for
            // the FACH root type is the result.
            Message rrcMessage = Layer3Message.IdentifyMessage(layer3Context.RelayedHierarchyManager,
                                                                cursor, frame, layer3Context, 
                                                                typeof(WcdmaRrcBcchFachDownlinkMessage));
            return rrcMessage;
        }

        #endregion
        /// <summary>
        /// Factory used for the placeholder message held by the identification context.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NorvelioBcchFachMessage(identity, frame);
        }
    }
}
