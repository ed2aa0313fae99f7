using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSystemInformationBlockType5_v9e0_IEs
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TaginterFreqCarrierFreqList_v9e0
		{
			private ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v9e0> m__sequence_1;

			private byte sequence1Size;

			public byte _sequence_1_size
			{
				get
				{
					return sequence1Size;
				}
				internal set
				{
					sequence1Size = value;
				}
			}

			public ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v9e0> _sequence_1
			{
				get
				{
					if (m__sequence_1 == null)
					{
						m__sequence_1 = new ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v9e0>(new List<IeInterFreqCarrierFreqInfo_v9e0>());
					}
					return m__sequence_1;
				}
				internal set
				{
					m__sequence_1 = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
				int capacity;
				if (_sequence_1_size <= 8)
				{
					capacity = _sequence_1_size;
				}
				else
				{
					capacity = 8;
				}
				List<IeInterFreqCarrierFreqInfo_v9e0> list = new List<IeInterFreqCarrierFreqInfo_v9e0>(capacity);
				for (int num = 0; num < 8 && num < _sequence_1_size; num++)
				{
					IeInterFreqCarrierFreqInfo_v9e0 ieSystemInformationBlockType5_IeInterFreqCarrierFreqInfo_v9e = new IeInterFreqCarrierFreqInfo_v9e0();
					ieSystemInformationBlockType5_IeInterFreqCarrierFreqInfo_v9e.Decode(frame, cursor, context);
					list.Add(ieSystemInformationBlockType5_IeInterFreqCarrierFreqInfo_v9e);
				}
				_sequence_1 = new ReadOnlyCollection<IeInterFreqCarrierFreqInfo_v9e0>(list);
			}

			public TaginterFreqCarrierFreqList_v9e0()
			{
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonCriticalExtension
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}

			public TagnonCriticalExtension()
			{
			}
		}

		private SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

		private TaginterFreqCarrierFreqList_v9e0 optionalInterFreqCarrierFreqList;

		private TagnonCriticalExtension optionalNonCriticalExtension;

		public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get
			{
				return bitmapOfOptionalFlags;
			}
			internal set
			{
				bitmapOfOptionalFlags = value;
			}
		}

		public TaginterFreqCarrierFreqList_v9e0 OptionalinterFreqCarrierFreqList_v9e0
		{
			get
			{
				return optionalInterFreqCarrierFreqList;
			}
			internal set
			{
				optionalInterFreqCarrierFreqList = value;
			}
		}

		public TagnonCriticalExtension OptionalnonCriticalExtension
		{
			get
			{
				return optionalNonCriticalExtension;
			}
			internal set
			{
				optionalNonCriticalExtension = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			SharedUtility.IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new SharedUtility.IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				TaginterFreqCarrierFreqList_v9e0 taginterFreqCarrierFreqList_v9e = new TaginterFreqCarrierFreqList_v9e0();
				taginterFreqCarrierFreqList_v9e.Decode(frame, cursor, context);
				OptionalinterFreqCarrierFreqList_v9e0 = taginterFreqCarrierFreqList_v9e;
			}
			if (!BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				return;
			}
			TagnonCriticalExtension tagnonCriticalExtension = new TagnonCriticalExtension();
			tagnonCriticalExtension.Decode(frame, cursor, context);
			OptionalnonCriticalExtension = tagnonCriticalExtension;
		}
	}
}
