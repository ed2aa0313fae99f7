/*
 * Decodes a downlink report whose body starts with a one-byte CRC flag and a 16-bit frame number,
 * followed by a BCH payload. During identification, IdentifyMessage reads the flag, steps over the
 * frame number and marks the payload start. A nonzero flag hands the payload to the layer 3
 * identifier with the RRC BCCH-BCH downlink type as root; a zero flag keeps the frame as this
 * class. When the message is later decoded, DecodeMessage lets the base report consume its common
 * part, then reads the same two fields in the same order, so both methods must agree on this
 * three-byte layout.
 */
using System;
using System.ComponentModel;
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
    /// Represents a BCCH BCH message.
    /// </summary>
    [Serializable]
    [Message((MessageIdentity)NorvelioMessageIdentity.BcchBchMessage)]
    [ParentMessage(1010, typeof(NorvelioReport))]
    [MessagePath("Debug;Norvelio")]
    [DisplayName("Undecoded BCCH-BCH Message")]
    public partial class NorvelioBcchBchMessage : NorvelioReport
    {
        private byte crcValid;
        private ushort FrameNum;
        #region Factory
        #endregion

        #region Constructors
        #endregion

        #region Properties
        /// <summary>
        /// Gets the CRC valid flag.
        /// </summary>
        /// <value>The CRC validity flag.</value>
        public byte CrcValid
        {
            get { return crcValid; }
            private set { crcValid = value; }
        }

        /// <summary>
        /// Gets the frame number.
        /// </summary>
        /// <value>The frame number.</value>
        public ushort FrameNumber
        {
            get { return FrameNum; }
            private set { FrameNum = value; }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Does the NorvelioBcchBchMessage specific decoding.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            //First of all process content generic for all NorvelioReports.
            base.DecodeMessage(frame, cursor, context);
            // The base call has already consumed the common report header, so these reads start at
            // the CRC flag; each read advances the cursor, 8 bits and then 16.
            CrcValid = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            FrameNumber = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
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

            // When no cursor is passed, a new one covers the whole data frame, so the flag is read
            // from its first byte.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataframe.Length);
            }
            // The context wraps a placeholder instance of this class with an undetermined
            // identity, created by CreateMessage.
            Layer3IdentificationContext layer3Context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.Undetermined, frame));
            byte crcValid = DataBitConverter.ToByteBigEndian(dataframe.Data, cursor);
            // The frame number is skipped rather than read; identification does not need it, but
            // the payload begins after it.
            cursor.BitPosition += 16;
            
            // With the cursor starting at bit 0, the flag occupies bits 0 to 7, the frame number
            // bits 8 to 23, and the payload starts at bit 24.
            layer3Context.PayloadStart = cursor.BitPosition;
            layer3Context.Direction = MessageDirection.Downlink;
            // Any nonzero flag counts as a valid CRC; only 0 prevents RRC decoding.
            if (crcValid != 0)
            {
                Message rrcMessage = Layer3Message.IdentifyMessage(layer3Context.RelayedHierarchyManager,
                                                            cursor, frame, layer3Context, 
                                                            typeof(WcdmaRrcBcchBchDownlinkMessage));
                return rrcMessage;
            }
            else
            {
                // If the CRC is not valid, the report stays as this type and is shown undecoded
                // instead of being passed to the RRC decoder.
                return DecodedMessage.InternalCreateMessage(manager, frame, typeof(NorvelioBcchBchMessage));
            }
        }
        #endregion
        /// <summary>
        /// Factory used only to build the placeholder message that the identification context
        /// carries.
        /// </summary>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NorvelioBcchBchMessage(identity, frame);
        }
    }
}
