using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeQ_TaskScramblingCodeWithCellSetAndFreqType
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagONLY_SC
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagCELL_SET
		{
			private byte cellSet;

			public byte CellSet
			{
				get
				{
					return cellSet;
				}
				internal set
				{
					cellSet = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				CellSet = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagCELL_SET_AND_FREQ_TYPE
		{
			private byte cellSet2;

			private byte freqType;

			public byte CellSet2
			{
				get
				{
					return cellSet2;
				}
				internal set
				{
					cellSet2 = value;
				}
			}

			public byte FreqType
			{
				get
				{
					return freqType;
				}
				internal set
				{
					freqType = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				CellSet2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
				FreqType = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}

		private ushort scramblingCodeValue;

		private TagONLY_SC optionalONLY_SC;

		private TagCELL_SET optionalCELL_SET;

		private TagCELL_SET_AND_FREQ_TYPE optionalCELL_SET_AND_FREQ_TYPE;

		public ushort scramblingCode
		{
			get
			{
				return scramblingCodeValue;
			}
			internal set
			{
				scramblingCodeValue = value;
			}
		}

		public TagONLY_SC OptionalONLY_SC
		{
			get
			{
				return optionalONLY_SC;
			}
			internal set
			{
				optionalONLY_SC = value;
			}
		}

		public TagCELL_SET OptionalCELL_SET
		{
			get
			{
				return optionalCELL_SET;
			}
			internal set
			{
				optionalCELL_SET = value;
			}
		}

		public TagCELL_SET_AND_FREQ_TYPE OptionalCELL_SET_AND_FREQ_TYPE
		{
			get
			{
				return optionalCELL_SET_AND_FREQ_TYPE;
			}
			internal set
			{
				optionalCELL_SET_AND_FREQ_TYPE = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, uint logCode)
		{
			byte byteBigEndian = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (logCode == 16643u)
			{
				TagONLY_SC tagONLY_SC = new TagONLY_SC();
				tagONLY_SC.Decode(frame, cursor, context);
				OptionalONLY_SC = tagONLY_SC;
				cursor.BitPosition += 3;
			}
			if (logCode == 16712u || logCode == 16760u || logCode == 16719u)
			{
				TagCELL_SET tagCELL_SET = new TagCELL_SET();
				tagCELL_SET.Decode(frame, cursor, context);
				OptionalCELL_SET = tagCELL_SET;
			}
			if (logCode == 16703u || logCode == 16407u || logCode == 16412u || logCode == 16752u)
			{
				TagCELL_SET_AND_FREQ_TYPE tagCELL_SET_AND_FREQ_TYPE = new TagCELL_SET_AND_FREQ_TYPE();
				tagCELL_SET_AND_FREQ_TYPE.Decode(frame, cursor, context);
				OptionalCELL_SET_AND_FREQ_TYPE = tagCELL_SET_AND_FREQ_TYPE;
			}
			byte b = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			scramblingCode = (ushort)((b << 8) + byteBigEndian);
		}
	}
}
