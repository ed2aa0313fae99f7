using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	#region L3RrcDlUnitDataIndMessage message

	/// <summary>
	/// Defines the Information Element to be L3RrcDlUnitDataIndMessage for message PelrebexL3RrcDlUnitDataIndMessage
	/// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(new ushort[] { 18, 20 }, typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame))]
    [MessagePath("Mode Reports;Pelrebex")]
    public class PelrebexL3RrcDlUnitDataIndMessage : PelrebexDtmDmFrame
    {
        #region Identify

        /// <summary>
        /// Identifies L3RrcDlUnitDataIndMessage message
        /// </summary>
        /// <param name="manager">Parser Hierarchy manager</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="frame">Current frame</param> 
        /// <param name="originalContext">Context originally passed to identify or decode frame</param>
        /// <returns>Identified message with correct identity</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            DataFrame dataFrame = frame as DataFrame;

            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage((MessageIdentity)0, frame));
            // Assumes a 24-bit header in front of an RR message. The skip is undone below if the
            // RR check fails.
            cursor.BitPosition += 24;

            ((MessageIdentificationContext) context).Direction = (DataModel.MessageDirection)2;
            Message result = null;
            // RR is the default layout, tried at the 24-bit offset.
            Type typeToCreate = typeof(RrMessage);
            if (!IsValidRrMessage(dataFrame, cursor))
            {
                // If there is no valid RR message at the 24-bit offset, the payload is read as a
                // short PDU.
                typeToCreate = typeof(RrShortPduDownlinkMessage);
                // Rewinds to the original position, because the short PDU layout has no 24-bit
                // header. PayloadStart is set after this point so it reflects whichever layout was
                // chosen.
                cursor.BitPosition -= 24;
            }
            ((MessageIdentificationContext) context).PayloadStart = cursor.BitPosition;
            result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeToCreate);
            if (result != null)
            {
                SetL3MessageType(result, PelrebexTargetSystem.L3Gsm);
            }
            else
            {
                // Reached when neither layout gave a Layer 3 message, so the frame stays a plain
                // instance of this class.
                result = Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexL3RrcDlUnitDataIndMessage));
            }
            return result;
        }

        #endregion

        #region Create

        /// <summary>
        /// Creates L3RrcDlUnitDataIndMessage message using the passed identity
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
        {
            return new PelrebexL3RrcDlUnitDataIndMessage(identity, frame);
        }

        #endregion

        #region Decode

        /// <summary>
        /// Decodes L3RrcDlUnitDataIndMessage message
        /// </summary>
        /// <param name="frame">The frame to parse.</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="context">Current context</param> 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // Repeats the layout choice from IdentifyMessage on the same bits, so both methods
            // pick the same start. For example, a cursor at bit 64 gives a PayloadStart of 88 for
            // RR and 64 for a short PDU.
            cursor.BitPosition += 24;
            if (!(IsValidRrMessage(frame, cursor)))
            {
                // This rewind must equal the 24-bit skip above, or the short PDU start is shifted.
                cursor.BitPosition -= 24;
            }
            context.PayloadStart = cursor.BitPosition;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Constructor for message PelrebexL3RrcDlUnitDataIndMessage
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected PelrebexL3RrcDlUnitDataIndMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
        {
        }

        #endregion
    }

	#endregion
}
