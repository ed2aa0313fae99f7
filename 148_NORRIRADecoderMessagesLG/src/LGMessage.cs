/*
 * Root of the LG message tree. Identification reads one leading byte. A value of 2 hands the frame
 * to the generic internal-message hierarchy, and any other value is used as the key to pick a
 * registered child type, falling back to a plain LGMessage. Decoding goes the other way: the
 * sealed parameterless DecodeMessage starts a fresh cursor at bit 0 and calls the virtual
 * overload. Each subclass's override chain must end here, so that the leading byte is skipped and
 * completion is recorded.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.LG
{
	[Serializable]
	[MessageAttribute((MessageIdentity)43776)]
	[ParentMessageAttribute((ushort)0, typeof(DecodedMessage))]
	[MessagePath("Mode Reports;LG")]
	public class LGMessage : DecodedMessage
	{
		/// <summary>The identity of the LG messages' base (its attribute's number), under the name 335's formatter reads it.</summary>
		public const MessageIdentity MessageIdentity = (MessageIdentity)43776;

		/// <summary>
		/// Set only by the base virtual DecodeMessage, so it shows whether an override chain
		/// reached this class.
		/// </summary>
		private bool isDecodeMessageCallChainComplete;

		protected LGMessage(MessageIdentity identity, Frame frame)
			: base(identity, frame)
		{
		}

		/// <summary>
		/// Overrides must call this first: it steps past the leading byte (for example from bit 0
		/// to bit 8) before any subclass fields are read.
		/// </summary>
		protected internal virtual void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (cursor == null)
			{
				throw new ArgumentNullException("cursor");
			}
			cursor.BitPosition += 8;
			isDecodeMessageCallChainComplete = true;
		}

		[SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter context not needed but signature must be this way")]
		[SuppressMessage("Microsoft.Design", "CA1011", Justification = "Parameter message could be base type but must be this way")]
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame frame, MessageIdentificationContext context)
		{
			DataFrame dataFrame = frame as DataFrame;
			// Frames that are not data frames, or are shorter than two bytes, are not identified
			// as LG.
			if (dataFrame == null || dataFrame.Length < 2)
			{
				return (NORRIRA.DataModel.Message)null;
			}
			if (cursor == null)
			{
				cursor = new Cursor<byte>(dataFrame.Length, false);
			}
			int num = DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
			NORRIRA.DataModel.Message message;
			// Value 2 relays to the internal-message decoder, with its payload starting right
			// after the leading byte.
			if (num == 2)
			{
				GenericInternalIdentificationContext internalContext = new GenericInternalIdentificationContext(context, CreateMessage((MessageIdentity)0, frame));
				internalContext.PayloadStart = cursor.BitPosition;
				context.SetActiveRelayedDecoderRootType(typeof(GenericInternalMessage));
				message = GenericInternalMessage.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, internalContext, typeof(GenericInternalMessage));
			}
			else
			{
				message = InternalIdentifyMessage(manager, frame, cursor, typeof(LGMessage), context, num);
			}
			// When no child matches, the result is a bare LGMessage rather than null.
			return message ?? InternalCreateMessage(manager, (NORRIRA.DataModel.Frame)dataFrame, typeof(LGMessage));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new LGMessage(identity, frame);
		}

		protected sealed override void DecodeMessage()
		{
			if (IsDecoded)
			{
				return;
			}
			DataFrame dataFrame = (DataFrame)base.Frame;
			Cursor<byte> cursor = new Cursor<byte>(dataFrame.Length, false);
			isDecodeMessageCallChainComplete = false;
			DecodeMessage(dataFrame, cursor, base.Context);
			if (!isDecodeMessageCallChainComplete)
			{
				throw new NotImplementedException($"Decode for '{GetType().Name}' is not implemented!");
			}
			base.IsDecoded = true;
		}
	}
}
