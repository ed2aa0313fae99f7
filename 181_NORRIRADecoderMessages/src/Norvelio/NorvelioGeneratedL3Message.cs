/*
 * Identifies and decodes extracted layer 3 messages by their first byte. In IdentifyMessage, type
 * 1 is handed to the layer 3 identifier as a UMTS layer 3 message, with the direction taken from
 * the frame when it carries one. Type 2 is treated as downlink RRC system information: five bytes
 * are skipped, a block type byte is read, and the block type selects the root type. Any other
 * first byte gives a null result. Decoding is lazy: the parameterless DecodeMessage runs once per
 * instance with a fresh cursor at the start of the frame, and the frame-level DecodeMessage only
 * steps over the type byte.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;
using MessageDirection = NORRIRA.DataModel.MessageDirection;
using System.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Norvelio
{
	/// <summary>
	/// Represents a Norvelio extracted message (L3 message)
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.Undetermined)]
	[ParentMessage(1, typeof(DecodedMessage))]
	public class NorvelioGeneratedL3Message : DecodedMessage
	{
		#region Constructor
		/// <summary>
		/// Creates a new instance of <see cref="NorvelioGeneratedL3Message"/> class
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="frame">Message source data.</param>
		protected NorvelioGeneratedL3Message(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}
		#endregion
		#region Private Methods
		/// <summary>
		/// Does the NorvelioGeneratedL3Message specific decoding.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected virtual internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
						 // Steps over the leading 8-bit message type byte that IdentifyMessage
						 // switches on.
						 cursor.BitPosition +=8; 
		} 
		#endregion
		#region Protected Methods
		/// <summary>
		/// Identies messages.
		/// </summary>
		/// <param name="manager"></param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="frame">The frame.</param>
		/// <param name="context">The context.</param>
		[SuppressMessage("Microsoft.Usage", "CA1801",
			Justification = "Parameter manager not needed but signature must be this way")]
		protected static Message IdentifyMessage(HierarchyManager manager, 
			Cursor cursor, Frame frame, MessageIdentificationContext context)
		{
			Message result = null;					
         byte blockType=0;			
			     DataFrame dataframe= frame as DataFrame;

            // When no cursor is passed, a new one over the whole frame is used, so the type byte
            // is the first byte of the frame.
            if (cursor == null)
            {
                cursor = new Cursor<byte>(dataframe.Length);
            }
				                  // Reading the type byte advances the cursor by 8 bits, so each
				                  // case below starts directly after it.
				                  byte unknownMessageType =DataBitConverter.ToByteBigEndian(dataframe.Data, cursor);
				 switch (unknownMessageType)
				   {
				       case 1:
                     Layer3IdentificationContext layer3Context = new Layer3IdentificationContext(context, CreateMessage(MessageIdentity.Undetermined, frame));
                     // For type 1, the layer 3 payload begins immediately after the type byte.
                     layer3Context.PayloadStart = cursor.BitPosition;
                     DataFrameWithDirection directionFrame = frame as DataFrameWithDirection;
                     // Frames that do not carry a direction leave the direction of the new context
                     // unset here.
                     if (directionFrame != null)
                     {
                        layer3Context.Direction = directionFrame.Direction;
                     }
				   result= Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, 
																layer3Context, typeof(UmtsLayer3Message));
					   break;
                    case 2: 
                        Layer3IdentificationContext rrcContext = new Layer3IdentificationContext(context, CreateMessage(MessageIdentity.Undetermined, frame));
						      rrcContext.Direction = MessageDirection.Downlink;
                        // Type 2 skips 8 bits and then 32 bits before the block type byte; with
                        // the type byte at bits 0 to 7, the block type sits at bits 48 to 55 and
                        // the payload starts at bit 56.
                        cursor.BitPosition +=8;   
					      cursor.BitPosition +=32;                                          
                        blockType =DataBitConverter.ToByteBigEndian(dataframe.Data, cursor); 		                     
                        rrcContext.PayloadStart = cursor.BitPosition;
                             // The root type depends on the block type byte, and unmapped block
                             // types yield a null type.
                             result= Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, 
										                        rrcContext, GetRootTypeFromBlockType(blockType));   
                        break;
				   }	     
			// The result stays null for any type byte other than 1 or 2.
			return result;
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new NorvelioGeneratedL3Message(identity, frame);
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Decodes the message.
		/// </summary>
		protected sealed override void DecodeMessage()
		{
			// The IsDecoded guard makes repeated calls do nothing after the first successful
			// decode.
			if (!IsDecoded)
			{
                      DataFrame dataframe= Frame as DataFrame;             
                      // A new cursor from bit 0 is used, so decoding does not depend on where any
                      // cursor used during identification was left.
                      Cursor<byte>  cursor=new Cursor<byte>(dataframe.Length);
						 DecodeMessage(dataframe,cursor,Context);
						 IsDecoded = true;
			}
		}
        #endregion

        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It work this way.")]
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "It work this way.")]
        private static Type GetRootTypeFromBlockType(byte blockType)
        {
            // Block type codes do not follow the block numbers in order. For example, 0x0F to 0x12
            // are the four parts of block 13, so 0x13 maps to block 14; 0x1A is 15p4 and 0x1B is
            // block 18.
            switch (blockType)
            {
                case 0x02:
                    return typeof(RrcSystemInformationBlock1);

                case 0x03:
                    return typeof(RrcSystemInformationBlock2);

                case 0x04:
                    return typeof(RrcSystemInformationBlock3);

                case 0x05:
                    return typeof(RrcSystemInformationBlock4);

                case 0x06:
                    return typeof(RrcSystemInformationBlock5);

                case 0x07:
                    return typeof(RrcSystemInformationBlock6);

                case 0x08:
                    return typeof(RrcSystemInformationBlock7);

                case 0x09:
                    return typeof(RrcSystemInformationBlock8);

                case 0x0A:
                    return typeof(RrcSystemInformationBlock9);

                case 0x0B:
                    return typeof(RrcSystemInformationBlock10);

                case 0x0C:
                    return typeof(RrcSystemInformationBlock11);

                case 0x0D:
                    return typeof(RrcSystemInformationBlock12);

                case 0x01:
                    return typeof(RrcMasterInformationBlock);

                case 0x0E:
                    return typeof(RrcSystemInformationBlock13);

                case 0x13:
                    return typeof(RrcSystemInformationBlock14);

                case 0x14:
                    return typeof(RrcSystemInformationBlock15);

                case 0x18:
                    return typeof(RrcSystemInformationBlock16);

                case 0x19:
                    return typeof(RrcSystemInformationBlock17);

                case 0x0F:
                    return typeof(RrcSystemInformationBlock13p1);

                case 0x15:
                    return typeof(RrcSystemInformationBlock15p1);

                case 0x10:
                    return typeof(RrcSystemInformationBlock13p2);

                case 0x16:
                    return typeof(RrcSystemInformationBlock15p2);

                case 0x11:
                    return typeof(RrcSystemInformationBlock13p3);

                case 0x12:
                    return typeof(RrcSystemInformationBlock13p4);

                case 0x17:
                    return typeof(RrcSystemInformationBlock15p3);

                case 0x1B:
                    return typeof(RrcSystemInformationBlock18);

                case 0x1A:
                    return typeof(RrcSystemInformationBlock15p4);

                case 0x1C:
                    return typeof(RrcSystemInformationBlockSchedulingBlock1);

                case 0x1D:
                    return typeof(RrcSystemInformationBlockSchedulingBlock2);

                case 0x1E:
                    return typeof(RrcSystemInformationBlock15p5);

                case 0x1F:
                    return typeof(RrcSystemInformationBlock5Bis);

                // Unlisted codes, including 0x00, return null rather than a default type.
                default:
                    return null;
            }
        }
	}
}
