using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	#region L3Dll1DlResumeReqMessage message

	/// <summary>
	/// Defines the Information Element to be L3Dll1DlResumeReqMessage for message PelrebexL3Dll1DlResumeReqMessage
	/// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(new ushort[] { 13, 9 }, typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame))]
    [MessagePath("Mode Reports;Pelrebex")]
    public class PelrebexL3Dll1DlResumeReqMessage : PelrebexDtmDmFrame
    {
        #region Identify

        /// <summary>
        /// Identifies L3Dll1DlResumeReqMessage message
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
            // Four 8-bit fields come first, then fields of 32, 32, 16 and 32 bits. That is 32 plus
            // 112, or 144 bits (18 bytes), before the embedded message.
            cursor.BitPosition += 8;
            cursor.BitPosition += 8;

            cursor.BitPosition += 8;
            cursor.BitPosition += 8;
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            // Direction is set to 1 for this frame, while the indication frames in this set use 2.
            Message result = null;
            ((MessageIdentificationContext) context).Direction = (DataModel.MessageDirection)1;
            ((MessageIdentificationContext) context).PayloadStart = cursor.BitPosition;
            // The payload is tried only as a UMTS Layer 3 message. No RR check is made for this
            // frame.
            result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeof(UmtsLayer3Message));
            if (result == null)
            {
                // Nothing was identified, so the frame is kept as a plain instance of this class
                // with no Layer 3 child.
                result = Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexL3Dll1DlResumeReqMessage));
            }
            else
            {
                // The target system tag is set only on an identified Layer 3 message.
                SetL3MessageType(result, PelrebexTargetSystem.L3Gsm);
            }
            return result;
        }

        #endregion

        #region Create

        /// <summary>
        /// Creates L3Dll1DlResumeReqMessage message using the passed identity
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
        {
            return new PelrebexL3Dll1DlResumeReqMessage(identity, frame);
        }

        #endregion

        #region Decode

        /// <summary>
        /// Decodes L3Dll1DlResumeReqMessage message
        /// </summary>
        /// <param name="frame">The frame to parse.</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="context">Current context</param> 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first, so the 144-bit skip below starts where the base class left the cursor.
            base.DecodeMessage(frame, cursor, context);
            // Must skip the same eight fields as IdentifyMessage, 144 bits in all. Otherwise the
            // decoded PayloadStart will not match the one used for identification.
            cursor.BitPosition += 8;
            cursor.BitPosition += 8;
            cursor.BitPosition += 8;
            cursor.BitPosition += 8;
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;
            context.PayloadStart = cursor.BitPosition;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Constructor for message PelrebexL3Dll1DlResumeReqMessage
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected PelrebexL3Dll1DlResumeReqMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }

	#endregion
}
