using System;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pelrebex
{
	#region L3GrrMphSysInfoCnfMessage message

	/// <summary>
	/// Defines the Information Element to be L3GrrMphSysInfoCnfMessage for message PelrebexL3GrrMphSysInfoCnfMessage
	/// </summary>
    [Serializable]
    [Message((MessageIdentity)0)]
    [ParentMessage(new ushort[] { 19, 72 }, typeof(NORRIRA.Decoder.Messages.Pelrebex.PelrebexDtmDmFrame))]
    [MessagePath("Mode Reports;Pelrebex")]
    public class PelrebexL3GrrMphSysInfoCnfMessage : PelrebexDtmDmFrame
    {
        #region Identify

        /// <summary>
        /// Identifies L3GrrMphSysInfoCnfMessage message
        /// </summary>
        /// <param name="manager">Parser Hierarchy manager</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="frame">Current frame</param> 
        /// <param name="originalContext">Context originally passed to identify or decode frame</param>
        /// <returns>Identified message with correct identity</returns>
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
        {
            // The reads below go through dataFrame, so the frame passed in is expected to be a
            // DataFrame.
            DataFrame dataFrame = frame as DataFrame;

            // Wraps the caller's context around a placeholder of this type with identity 0, so the
            // relayed Layer 3 lookup runs on behalf of this frame.
            Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage((MessageIdentity)0, frame));
            // Steps over the 16 bits that come before the channel type byte.
            cursor.BitPosition += 16;
            T_CHANNEL_TYPE channelType = (T_CHANNEL_TYPE)DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);

            ((MessageIdentificationContext) context).Direction = (DataModel.MessageDirection)2;
            // Steps over a further 48 bits to the embedded Layer 3 message. DecodeMessage skips
            // the same 48 bits before setting PayloadStart, so the two methods must change
            // together.
            cursor.BitPosition += 48;
            ((MessageIdentificationContext) context).PayloadStart = cursor.BitPosition;
            Message result = null;
            // The RR check runs first, so a BCCH frame that carries a valid RR message is still
            // identified as RR.
            if (IsValidRrMessage(dataFrame, cursor))
            {
                result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeof(RrMessage));
            }
            else if (channelType == T_CHANNEL_TYPE.CHN_BCCH)
            {
                // Only BCCH frames that fail the RR check reach this branch.
                result = Layer3Message.IdentifyMessage(((MessageIdentificationContext) context).RelayedHierarchyManager, cursor, dataFrame, context, typeof(ErrorUnknownBcchReport));
            }
            // Null when neither branch matched or the lookup found nothing. The frame is then kept
            // as a plain instance of this class with no Layer 3 child.
            if (result == null)
            {
                return Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, frame, typeof(PelrebexL3GrrMphSysInfoCnfMessage));
            }
            // Only an identified Layer 3 message gets the target system tag.
            SetL3MessageType(result, PelrebexTargetSystem.L3Gsm);
            return result;
        }

        #endregion

        #region Create

        /// <summary>
        /// Creates L3GrrMphSysInfoCnfMessage message using the passed identity
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected static new Message CreateMessage(MessageIdentity identity, Frame frame) 
        {
            return new PelrebexL3GrrMphSysInfoCnfMessage(identity, frame);
        }

        #endregion

        #region Decode

        /// <summary>
        /// Decodes L3GrrMphSysInfoCnfMessage message
        /// </summary>
        /// <param name="frame">The frame to parse.</param>
        /// <param name="cursor">Indicates current parsing position</param>
        /// <param name="context">Current context</param> 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeT_RADIO_FREQ_NO radioFreqNo = new IeT_RADIO_FREQ_NO();
            radioFreqNo.Decode(frame, cursor, context);
            // Keeps the low 14 bits, so the channel number lies between 0 and 16383. For example,
            // a raw value of 0xC07B becomes 0x007B, which is channel 123.
            uint arfcn = radioFreqNo.arfcn & 0x3FFFu;
            context.SetInformationElementUInt32((DecoderContextInformationUInt32)0, arfcn);
            // These 8 and 48 bits bring the cursor to the start of the Layer 3 payload, the same
            // point IdentifyMessage records.
            cursor.BitPosition += 8;
            cursor.BitPosition += 48;
            context.PayloadStart = cursor.BitPosition;
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Constructor for message PelrebexL3GrrMphSysInfoCnfMessage
        /// </summary>
        /// <param name="identity">Message Identity</param>
        /// <param name="frame">The frame to parse.</param>
        protected PelrebexL3GrrMphSysInfoCnfMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }

        #endregion
    }

	#endregion
}
