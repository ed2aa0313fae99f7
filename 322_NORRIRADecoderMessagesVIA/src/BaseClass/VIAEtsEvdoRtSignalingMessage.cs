/*
 * Decodes and identifies an EV-DO reverse traffic channel signaling message carried inside a VIA
 * CP spy response. DecodeMessage and IdentifyMessage both skip the same layout: 32, 16 and 7 bits,
 * a 1-bit flag, and 8 more bits when that flag is 1. IdentifyMessage then passes the cursor
 * position to CDMA Layer 3 identification as the payload start. The two skip sequences must match,
 * or decoding and identification would disagree on where the payload begins.
 */
using System;
using System.Text;
using System.Workflow.ComponentModel.Serialization;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.VIA.BaseClass
{
    /// <summary>
    /// EDVO Rev A Reverse Traffic Channel Signaling Message
    /// </summary>
    [Serializable, Message(MessageIdentity.UndefinedMessage)]
    [ParentMessage((UInt32)ViaIdentity.VIAEtsCpSpyResponse, typeof(VIAEtsCpSpyResponseMessage))]
    public class VIAEtsEvdoRtSignalingMessage : VIAEtsCpSpyResponseMessage
    {
        #region Fields

        #endregion Fields

        #region Properties

        #endregion Properties

        #region Private Methods

        #endregion Private Methods

        #region Protected Methods
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Boolean fill;

            // The base decode runs first, so the skips below start after the parent's fields.
            base.DecodeMessage(frame, cursor, context);
            // These 32 + 16 + 7 = 55 bits are passed over without being stored.
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 7;

            fill = false;
            // Only the exact value 1 counts as set; any other value leaves the optional block
            // unskipped.
            fill = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1;
            if (fill)
            {
                // 1 + 3 + 1 + 3 = 8 bits are present only when the flag is set.
                cursor.BitPosition += 1;
                cursor.BitPosition += 3;
                cursor.BitPosition += 1;
                cursor.BitPosition += 3;
            }

        }
        protected VIAEtsEvdoRtSignalingMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter manager not needed but signature must be this way")]
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext) // NOSONAR
        {
            // It is CdmaLayer3Message that this message selects as the active relayed root, before
            // delegating to it.
            originalContext.SetActiveRelayedDecoderRootType(typeof(CdmaLayer3Message));

            DataFrame dataFrame = frame as DataFrame;
            if (cursor == null)
            {
                // Without a caller cursor, a new one is built over the frame's length.
                cursor = new Cursor<byte>(dataFrame.Length, false); 
            }

            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 7;

            Boolean fill = false;
            fill = DataBitConverter.ToUInt32BigEndian(dataFrame.Data, cursor, 1) == 1;
            if (fill)
            {
                cursor.BitPosition += 1;
                cursor.BitPosition += 3;
                cursor.BitPosition += 1;
                cursor.BitPosition += 3;
            }

            // The CDMA context wraps the original context plus a placeholder message of this type
            // with an undefined identity.
            CdmaLayer3IdentificationContext cmdaContext = 
                new CdmaLayer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.UndefinedMessage, frame));
            cmdaContext.Direction = MessageDirection.FromMobileStation;
            // The bit position after the header skips marks where the relayed Layer 3 content
            // begins.
            cmdaContext.PayloadStart = cursor.BitPosition;
            // The result is whatever CDMA Layer 3 identification returns for EvdoSignalingMessage.
            return CdmaLayer3Message.IdentifyMessage(cmdaContext.RelayedHierarchyManager, cursor, dataFrame, cmdaContext, typeof(EvdoSignalingMessage));
        }

        /// <summary>
        /// The `new` modifier hides the base factory, so this class's identification creates
        /// instances of this type.
        /// </summary>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new VIAEtsEvdoRtSignalingMessage(identity, frame);
        }
        #endregion Protected Methods

        #region Events

        #endregion Events
    }
}
