/*
 * Identifies and decodes WCDMA RRC system information blocks carried in a TUP frame. A block-type
 * byte that follows 32 bits of preamble selects, through a static lookup table, the RRC block type
 * that Layer 3 identification starts from, always with direction Reverse. DecodeMessage parses the
 * preamble into TupSibPreamble and stores its primary scrambling code and downlink UARFCN in the
 * decoder context. The table is built once during static initialisation and is only read
 * afterwards.
 */
namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.Collections.Generic;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.IdentityRepository;

	[Serializable]
	[Message(MessageIdentity.TUP_WCDMA_RRC_SIB)]
	[ParentMessage(4132, typeof(TupMessage))]
	public class TupWcdmaRrcSystemInformationMessage : TupMessage
	{
		/// <summary>
		/// Maps the block-type byte to the RRC root type. It is filled by CreateDictionary when the
		/// class is initialised.
		/// </summary>
		private static readonly Dictionary<byte, Type> RootTypeFromBlockType = CreateDictionary();
		private IeTupWcdmaRrcSibPreamble sibPreamble;

		public IeTupWcdmaRrcSibPreamble TupSibPreamble
		{
			get
			{
				return this.sibPreamble;
			}

			private set
			{
				this.sibPreamble = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			IeTupWcdmaRrcSibPreamble preamble = new IeTupWcdmaRrcSibPreamble();
			preamble.Decode(frame, cursor, context);

			// Both values go into the shared DecoderContext, so later decoding that receives the
			// same context can read the scrambling code and downlink UARFCN from the preamble.
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.WcdmaScramblingCode, preamble.PrimaryScramblingCode);

			this.TupSibPreamble = preamble;
			context.SetInformationElementUInt32(DecoderContextInformationUInt32.UarfcnDl, preamble.UarfcnDl);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext originalContext)
		{
			// This is a direct cast, so a non-null frame that is not a DataFrame throws
			// InvalidCastException here, before the cursor is checked.
			DataFrame dataFrame = (DataFrame)frame;
			if (cursor != null)
			{
				Layer3IdentificationContext context = new Layer3IdentificationContext(originalContext, CreateMessage(MessageIdentity.TUP_WCDMA_RRC_SIB, frame));
				context.PayloadStart = cursor.BitPosition;
				// Example: with the cursor at bit 64, PayloadStart is 64 and the block-type byte
				// is read starting at bit 96.
				cursor.BitPosition += 32;
				byte type = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(dataFrame.Data, cursor);
				context.Direction = MessageDirection.Reverse;

				// An unlisted block type gives a null root type. Whatever this call returns,
				// including null, is returned as is, with no fallback to creating this class.
				return Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, context, GetRootTypeFromBlockType(type));
			}
			else
			{
				throw new ArgumentNullException("cursor");
			}
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame frame)
		{
			return new TupWcdmaRrcSystemInformationMessage(identity, frame);
		}

		protected TupWcdmaRrcSystemInformationMessage(MessageIdentity identity, Frame frame)
		: base(identity, frame)
		{
			return;
		}

		/// <summary>
		/// TryGetValue leaves type null when the byte is not in the table, so unknown codes return
		/// null instead of throwing.
		/// </summary>
		private static Type GetRootTypeFromBlockType(byte blockType)
		{
			Type type;
			RootTypeFromBlockType.TryGetValue(blockType, out type);
			return type;
		}

		/// <summary>
		/// Codes do not follow block-number order. Code 1 maps to RrcMasterInformationBlock and
		/// codes 2 to 14 map to blocks 1 to 13 (code = number + 1). Later codes mix sub-blocks,
		/// scheduling blocks and Bis variants, for example 26 maps to
		/// RrcSystemInformationBlock15p4. Add throws on a repeated code, which would fail type
		/// initialisation, so each new entry needs an unused byte.
		/// </summary>
		private static Dictionary<byte, Type> CreateDictionary()
		{
			Dictionary<byte, Type> dictionary = new Dictionary<byte, Type>();

			dictionary.Add(1, typeof(RrcMasterInformationBlock));
			dictionary.Add(2, typeof(RrcSystemInformationBlock1));
			dictionary.Add(3, typeof(RrcSystemInformationBlock2));
			dictionary.Add(4, typeof(RrcSystemInformationBlock3));
			dictionary.Add(5, typeof(RrcSystemInformationBlock4));
			dictionary.Add(6, typeof(RrcSystemInformationBlock5));
			dictionary.Add(7, typeof(RrcSystemInformationBlock6));
			dictionary.Add(8, typeof(RrcSystemInformationBlock7));
			dictionary.Add(9, typeof(RrcSystemInformationBlock8));
			dictionary.Add(10, typeof(RrcSystemInformationBlock9));
			dictionary.Add(11, typeof(RrcSystemInformationBlock10));
			dictionary.Add(12, typeof(RrcSystemInformationBlock11));
			dictionary.Add(13, typeof(RrcSystemInformationBlock12));
			dictionary.Add(14, typeof(RrcSystemInformationBlock13));
			dictionary.Add(15, typeof(RrcSystemInformationBlock13p1));
			dictionary.Add(16, typeof(RrcSystemInformationBlock13p2));
			dictionary.Add(17, typeof(RrcSystemInformationBlock13p3));
			dictionary.Add(18, typeof(RrcSystemInformationBlock13p4));
			dictionary.Add(19, typeof(RrcSystemInformationBlock14));
			dictionary.Add(20, typeof(RrcSystemInformationBlock15));
			dictionary.Add(21, typeof(RrcSystemInformationBlock15p1));
			dictionary.Add(22, typeof(RrcSystemInformationBlock15p2));
			dictionary.Add(23, typeof(RrcSystemInformationBlock15p3));
			dictionary.Add(24, typeof(RrcSystemInformationBlock16));
			dictionary.Add(25, typeof(RrcSystemInformationBlock17));
			dictionary.Add(26, typeof(RrcSystemInformationBlock15p4));
			dictionary.Add(27, typeof(RrcSystemInformationBlock18));
			dictionary.Add(28, typeof(RrcSystemInformationBlockSchedulingBlock1));
			dictionary.Add(29, typeof(RrcSystemInformationBlockSchedulingBlock2));
			dictionary.Add(30, typeof(RrcSystemInformationBlock15p5));
			dictionary.Add(31, typeof(RrcSystemInformationBlock5Bis));
			dictionary.Add(32, typeof(RrcSystemInformationBlock11Bis));
			dictionary.Add(33, typeof(RrcSystemInformationBlock15Bis));
			dictionary.Add(34, typeof(RrcSystemInformationBlock15p1Bis));
			dictionary.Add(35, typeof(RrcSystemInformationBlock15p2Bis));
			dictionary.Add(36, typeof(RrcSystemInformationBlock15p3Bis));
			dictionary.Add(37, typeof(RrcSystemInformationBlock15p6));
			dictionary.Add(38, typeof(RrcSystemInformationBlock15p7));
			dictionary.Add(39, typeof(RrcSystemInformationBlock15p8));

			return dictionary;
		}
	}
}
