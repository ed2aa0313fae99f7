#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

#endregion

namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// WCDMA RRC System Information Messages.
    /// </summary>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance", Justification = "This is the hierarchy")]
    [ParentMessage(403, typeof(TvpMessage))]
    [Message(MessageIdentity.Unknown)]
    [Serializable]
    public class TvpWcdmaRrcSystemInformationMessage : TvpMessage
    {
        private IeTvpNasL3Header header;
        private IeTvpWcdmaRrcSibPreamble preamble;

        /// <summary>
        /// Initializes a new instance of the <see cref="TvpWcdmaRrcSystemInformationMessage"/> class.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        protected TvpWcdmaRrcSystemInformationMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        /// <summary>
        /// Gets the header information element.
        /// </summary>
        /// <value>The header information element.</value>
        public IeTvpNasL3Header Header
        {
            get
            {
                return this.header;
            }

            private set
            {
                this.header = value;
            }
        }

        /// <summary>
        /// Gets the TVP SIB preamble.
        /// </summary>
        /// <value>The TVP SIB preamble.</value>
        public IeTvpWcdmaRrcSibPreamble TvpSibPreamble
        {
            get
            {
                return this.preamble;
            }

            private set
            {
                this.preamble = value;
            }
        }

        /// <summary>
        /// Identifies the message from the supplied cursor and frame.
        /// </summary>
        /// <param name="manager">The hierarchy manager.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="originalContext">The message identification context.</param>
        /// <returns>The message object.</returns>
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Some parameters are not used but the signature must be this way")]
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            // If the paremeters are unacceptiable we cannot continue.
            if (cursor == null)
            {
                throw new ArgumentNullException("cursor");
            }

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, TvpWcdmaRrcSystemInformationMessage.CreateMessage(MessageIdentity.Unknown, frame));
            Message newMessage = null;

            DecoderContext decoderContext = new DecoderContext();
            IeTvpNasL3Header teamsL3Indentifier = new IeTvpNasL3Header();
            teamsL3Indentifier.Decode(dataFrame, cursor, decoderContext);

            // set the message direction
            context.Direction = MessageDirection.Downlink;

            cursor.BitPosition += 32;

            byte blockType = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            // always skip the preamble
            context.PayloadStart = cursor.BitPosition;

            System.Type type = GetRootTypeFromBlockType(blockType);

            // remaining data could be the payload.
            if (type != null)
            {
                // decode the remaining data as the root type of the block.
                newMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, type);
            }
            else
            {
                newMessage = GuessExtensionSibByTrialAndError(context.RelayedHierarchyManager, cursor, frame, context, blockType);
            }

            TvpBaseMessage.CheckLayer3Operation(newMessage, teamsL3Indentifier);

            return newMessage;
        }

        /// <summary>
        /// Creates the message.
        /// </summary>
        /// <param name="identity">The message identity.</param>
        /// <param name="frame">The frame.</param>
        /// <returns>
        /// The created message.
        /// </returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new TvpWcdmaRrcSystemInformationMessage(identity, frame);
        }

        /// <summary>
        /// Gets the root message type from the block type.
        /// </summary>
        /// <param name="blockType">The block type.</param>
        /// <returns>The root message type.</returns>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "The code is not complex.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "I think we have to do'it this way.")]
        private static System.Type GetRootTypeFromBlockType(byte blockType)
        {
            switch (blockType)
            {
                case 0: return typeof(RrcMasterInformationBlock);
                case 1: return typeof(RrcSystemInformationBlock1);
                case 2: return typeof(RrcSystemInformationBlock2);
                case 3: return typeof(RrcSystemInformationBlock3);
                case 4: return typeof(RrcSystemInformationBlock4);
                case 5: return typeof(RrcSystemInformationBlock5);
                case 6: return typeof(RrcSystemInformationBlock6);
                case 7: return typeof(RrcSystemInformationBlock7);
                case 8: return typeof(RrcSystemInformationBlock8);
                case 9: return typeof(RrcSystemInformationBlock9);
                case 10: return typeof(RrcSystemInformationBlock10);
                case 11: return typeof(RrcSystemInformationBlock11);
                case 12: return typeof(RrcSystemInformationBlock12);
                case 13: return typeof(RrcSystemInformationBlock13);
                case 14: return typeof(RrcSystemInformationBlock13p1);
                case 15: return typeof(RrcSystemInformationBlock13p2);
                case 16: return typeof(RrcSystemInformationBlock13p3);
                case 17: return typeof(RrcSystemInformationBlock13p4);
                case 18: return typeof(RrcSystemInformationBlock14);
                case 19: return typeof(RrcSystemInformationBlock15);
                case 20: return typeof(RrcSystemInformationBlock15p1);
                case 21: return typeof(RrcSystemInformationBlock15p2);
                case 22: return typeof(RrcSystemInformationBlock15p3);
                case 23: return typeof(RrcSystemInformationBlock16);
                case 24: return typeof(RrcSystemInformationBlock17);
                case 25: return typeof(RrcSystemInformationBlock15p4);
                case 26: return typeof(RrcSystemInformationBlock18);
                case 27: return typeof(RrcSystemInformationBlockSchedulingBlock1);
                case 28: return typeof(RrcSystemInformationBlockSchedulingBlock2);
                case 29: return typeof(RrcSystemInformationBlock15p5);
                case 30: return typeof(RrcSystemInformationBlock5Bis);
                case 31:
                default: return null;
            }
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "hierarchyManager", Justification = "All messages need to have this method with this signature")]
        private static Message GuessExtensionSibByTrialAndError(HierarchyManager hierarchyManager, Cursor cursor, Frame frame, Layer3IdentificationContext context, byte blockType)
        {
            if (blockType == 31)
            {
                var sibTypes = new List<System.Type> {
                    typeof(RrcSystemInformationBlock11Bis), 
                    typeof(RrcSystemInformationBlock19), 
                    typeof(RrcSystemInformationBlock20), 
                    typeof(RrcSystemInformationBlock15Bis), 
                    typeof(RrcSystemInformationBlock15p1Bis), 
                    typeof(RrcSystemInformationBlock15p2Bis), 
                    typeof(RrcSystemInformationBlock15p3Bis), 
                    typeof(RrcSystemInformationBlock15p6), 
                    typeof(RrcSystemInformationBlock15p7), 
                    typeof(RrcSystemInformationBlock15p8), 
                    typeof(RrcSystemInformationBlock15p2Ter)
                };

                return TryDecodeSibMessage(context.RelayedHierarchyManager, cursor, frame, context, sibTypes);
            }

            return null;
        }

        [SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters", MessageId = "hierarchyManager", Justification = "All messages need to have this method with this signature")]
        private static Message TryDecodeSibMessage(HierarchyManager hierarchyManager, Cursor cursor, Frame frame, Layer3IdentificationContext context, IEnumerable<System.Type> sibTypes)
        {
            foreach (System.Type type in sibTypes)
            {
                int originalPosition = cursor.BitPosition;

                Message message = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, type);

                DecodedMessage decodedMessage = message as DecodedMessage;
                if ((decodedMessage != null) && (decodedMessage.TryDecodeMessage() == true))
                {
                    return message;
                }

                cursor.BitPosition = originalPosition;
            }

            return null;
        }

        /// <summary>
        /// When overridden by a decodable message this method processes the 
        /// Data frame and cursor to retrieve internalInformationElements.
        /// </summary>
        /// <param name="frame">
        /// The data frame being decoded from.
        /// </param>
        /// <param name="cursor">
        /// The cursor indicating the current decode position. The cursor is updated by the
        /// decoding code to the new position following the decode of the message.
        /// </param>
        /// <param name="context">
        /// The decoder context for this decode.
        /// </param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTvpNasL3Header header = new IeTvpNasL3Header();
            header.Decode(frame, cursor, context);
            this.Header = header;

            IeTvpWcdmaRrcSibPreamble tvpSibPreamble = new IeTvpWcdmaRrcSibPreamble();
            tvpSibPreamble.Decode(frame, cursor, context);
            this.TvpSibPreamble = tvpSibPreamble;

            context.SetInformationElementUInt32(DecoderContextInformationUInt32.TvpWcdmaUniqueCarrierIdentifier, (uint)tvpSibPreamble.UarfcnDl);
            context.SetInformationElementUInt32(DecoderContextInformationUInt32.TvpWcdmaPhysicalLayerCellId, (uint)tvpSibPreamble.PrimaryScramblingCode);
        }
    }
}
