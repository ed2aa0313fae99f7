/*
 * Identifies and decodes WCDMA NAS messages wrapped in a TUP frame, where one byte precedes the
 * NAS payload. IdentifyMessage records the payload start at that byte and skips its 8 bits. It
 * takes the direction from the frame when the frame carries one. It then passes the rest to Layer
 * 3 identification rooted at UmtsLayer3Message, falling back to this class when nothing matches.
 * DecodeMessage reads that leading byte into CnDomainId after the base fields.
 */
namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[Message(MessageIdentity.TUP_WCDMA_NAS)]
	[ParentMessage(4133, typeof(TupMessage))]
	public class TupWcdmaNasMessage : TupMessage
	{
		private byte cnDomainId;

		public byte CnDomainId
		{
			get
			{
				return this.cnDomainId;
			}

			private set
			{
				this.cnDomainId = value;
			}
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			Message result = null;
			DataFrame dataFrame = frame as DataFrame;

			if (cursor != null)
			{
				Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TUP_WCDMA_NAS, frame));
				context.PayloadStart = cursor.BitPosition;
				// Example: with the cursor at bit 40, PayloadStart is 40 and NAS identification
				// starts at bit 48.
				cursor.BitPosition += 8;

				DataFrameWithDirection dataFrameWithDirection = frame as DataFrameWithDirection;

				// For frames that carry no direction, context.Direction is left as it was.
				if (dataFrameWithDirection != null)
				{
					context.Direction = dataFrameWithDirection.Direction;
				}

				result = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, typeof(UmtsLayer3Message));

				if (null == result)
				{
					result = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(TupWcdmaNasMessage));
				}
			}
			else
			{
				throw new ArgumentNullException("cursor");
			}

			return result;
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TupWcdmaNasMessage(identity, frame);
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			// This is the same byte that IdentifyMessage skipped before looking at the NAS
			// payload.
			this.CnDomainId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		protected TupWcdmaNasMessage(MessageIdentity identity, Frame frame)
		: base(identity, frame)
		{
			return;
		}
	}
}
