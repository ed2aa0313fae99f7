using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	#region L3GrrRrEstReqMessage message

	/// <summary>
	/// Defines the Information Element to be L3GrrRrEstReqMessage for message PelrebexL3GrrRrEstReqMessage
	/// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(new ushort[] { 19, 15 }, typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame))]
    [MessagePath("Mode Reports;Pelrebex")]
    public class PelrebexL3GrrRrEstReqMessage : PelrebexDtmDmFrame
    {
        #region Identify

        /// <summary>
        /// Identifies L3GrrRrEstReqMessage message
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
            // Five fields of 32, 32, 32, 16 and 32 bits come before the embedded message. That is
            // 144 bits, or 18 bytes, in all.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            // Direction is set to 1 for this frame, while the indication frames in this set use 2.
            Message result = null;
            ((MessageIdentificationContext) context).Direction = (DataModel.MessageDirection)1;
            ((MessageIdentificationContext) context).PayloadStart = cursor.BitPosition;
            // MM is the default type. It changes to RR only when the payload passes the RR check.
            Type typeToCreate = typeof(MmMessage);
            if (IsValidRrMessage(dataFrame, cursor))
            {
                typeToCreate = typeof(RrMessage);
            }
            // The payload is tried as exactly one type. If the RR check passes but RR
            // identification fails, there is no second attempt as MM.
            result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeToCreate);
            if (result != null)
            {
                SetL3MessageType(result, PelrebexTargetSystem.L3Gsm);
                return result;
            }
            // Reached when no Layer 3 message was found, so the frame stays a plain instance of
            // this class.
            return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexL3GrrRrEstReqMessage));
        }

        #endregion

        #region Create

        /// <summary>
        /// Creates L3GrrRrEstReqMessage message using the passed identity
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
        {
            return new PelrebexL3GrrRrEstReqMessage(identity, frame);
        }

        #endregion

        #region Decode

        /// <summary>
        /// Decodes L3GrrRrEstReqMessage message
        /// </summary>
        /// <param name="frame">The frame to parse.</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="context">Current context</param> 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            // These are the same 144 bits that IdentifyMessage skips. If one changes without the
            // other, the two PayloadStart values will disagree.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;
            context.PayloadStart = cursor.BitPosition;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Constructor for message PelrebexL3GrrRrEstReqMessage
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected PelrebexL3GrrRrEstReqMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }

	#endregion
}
