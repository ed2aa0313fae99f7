using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	#region L3MacsMmtMessage message

	/// <summary>
	/// Defines the Information Element to be L3MacsMmtMessage for message PelrebexL3MacsMmtMessage
	/// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(new ushort[] { 241, 40 }, typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame))]
    [MessagePath("Mode Reports;Pelrebex")]
    public class PelrebexL3MacsMmtMessage : PelrebexDtmDmFrame
    {
        #region Identify

        /// <summary>
        /// Identifies L3MacsMmtMessage message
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
            // Steps over the single byte ahead of the embedded message. PayloadStart is taken
            // right after it.
            cursor.BitPosition += 8;

            Message result = null;
            ((MessageIdentificationContext) context).Direction = (DataModel.MessageDirection)2;
            ((MessageIdentificationContext) context).PayloadStart = cursor.BitPosition;
            // The payload is always tried as a UMTS Layer 3 message. This frame makes no RR check.
            result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeof(UmtsLayer3Message));
            if (result == null)
            {
                // Nothing was identified, so the frame is kept as a plain instance of this class
                // with no Layer 3 child.
                result = Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexL3MacsMmtMessage));
            }
            else
            {
                // The target system tag is set only on an identified Layer 3 message, never on the
                // fallback.
                SetL3MessageType(result, PelrebexTargetSystem.L3Gsm);
            }
            return result;
        }

        #endregion

        #region Create

        /// <summary>
        /// Creates L3MacsMmtMessage message using the passed identity
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
        {
            return new PelrebexL3MacsMmtMessage(identity, frame);
        }

        #endregion

        #region Decode

        /// <summary>
        /// Decodes PelrebexL3MacsMmtMessage message
        /// </summary>
        /// <param name="frame">The frame to parse.</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="context">Current context</param> 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // Runs first, so the skip below starts where the base class left the cursor.
            base.DecodeMessage(frame, cursor, context);

            // Must skip the same 8 bits as IdentifyMessage so that the decoded PayloadStart
            // matches the one set during identification.
            cursor.BitPosition += 8;
            context.PayloadStart = cursor.BitPosition;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Constructor for message PelrebexL3MacsMmtMessage
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected PelrebexL3MacsMmtMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }

	#endregion
}
