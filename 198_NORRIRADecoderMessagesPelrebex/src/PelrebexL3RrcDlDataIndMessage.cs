using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	#region L3RrcDlDataIndMessage message

	/// <summary>
	/// Defines the Information Element to be L3RrcDlDataIndMessage for message PelrebexL3RrcDlDataIndMessage
	/// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(new ushort[] { 18, 21 }, typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame))]
    [MessagePath("Mode Reports;Pelrebex")]
    public class PelrebexL3RrcDlDataIndMessage : PelrebexDtmDmFrame
    {
        #region Identify

        /// <summary>
        /// Identifies L3RrcDlDataIndMessage message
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
            // Four fields of 32, 32, 16 and 32 bits come before the embedded message. That is 112
            // bits, or 14 bytes.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;

            ((MessageIdentificationContext) context).Direction = (DataModel.MessageDirection)2;
            ((MessageIdentificationContext) context).PayloadStart = cursor.BitPosition;
            Message result = null;
            // The payload is tried only as a UMTS Layer 3 message. No RR check is made for this
            // frame.
            result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeof(UmtsLayer3Message));
            if (result == null)
            {
                // Nothing was identified, so the frame is kept as a plain instance of this class
                // with no Layer 3 child.
                result = Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexL3RrcDlDataIndMessage));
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
        /// Creates L3RrcDlDataIndMessage message using the passed identity
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
        {
            return new PelrebexL3RrcDlDataIndMessage(identity, frame);
        }

        #endregion

        #region Decode

        /// <summary>
        /// Decodes L3RrcDlDataIndMessage message
        /// </summary>
        /// <param name="frame">The frame to parse.</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="context">Current context</param> 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first, so the 112-bit skip below starts where the base class left the cursor.
            base.DecodeMessage(frame, cursor, context);

            // Must skip the same 112 bits as IdentifyMessage so that the decoded PayloadStart
            // matches the one recorded during identification.
            cursor.BitPosition += 32;
            cursor.BitPosition += 32;
            cursor.BitPosition += 16;
            cursor.BitPosition += 32;
            context.PayloadStart = cursor.BitPosition;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Constructor for message PelrebexL3RrcDlDataIndMessage
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected PelrebexL3RrcDlDataIndMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }

	#endregion
}
