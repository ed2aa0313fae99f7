using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeUL_TS_ChannelisationCodeList_r7 
	{
		private ReadOnlyCollection<IeUL_TS_ChannelisationCodeList_r7._sequence_1Element> m__sequence_1;
		public byte _sequence_1_size
		{
			get; internal set;
		}
		public ReadOnlyCollection<IeUL_TS_ChannelisationCodeList_r7._sequence_1Element> _sequence_1
		{
			get {
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeUL_TS_ChannelisationCodeList_r7._sequence_1Element>(new List<IeUL_TS_ChannelisationCodeList_r7._sequence_1Element>());
				}
				return m__sequence_1;
			} 
			internal set {m__sequence_1 = value;}
		}
		public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
			List<_sequence_1Element> items = new List<_sequence_1Element>(((_sequence_1_size <= 2) ? _sequence_1_size : 2));
			for (int i = 0; ((i < 2) 
						&& (i < _sequence_1_size)); i++)
			{
				IeUL_TS_ChannelisationCodeList_r7._sequence_1Element item = new IeUL_TS_ChannelisationCodeList_r7._sequence_1Element();
				item.Decode(frame, cursor, context);
				items.Add(item);
			}
			_sequence_1 = new ReadOnlyCollection<_sequence_1Element>(items);
		}
		[Serializable()]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class _sequence_1Element 
		{
			public IeAsn1OptionalBitmap BitmapOfOptionalFlags
			{
				get; internal set;
			}
			public UL_TS_ChannelisationCode ul_TS_Channelisation_Code
			{
				get; internal set;
			}
			public IePLCCH_Info Optionalplcch_info
			{
				get; internal set;
			}
			public void Decode (NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
			{
				IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
				_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
				BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
				UL_TS_ChannelisationCode _ul_TS_Channelisation_Code = (UL_TS_ChannelisationCode)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
				ul_TS_Channelisation_Code = _ul_TS_Channelisation_Code;
				if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
				{
					IePLCCH_Info _Optionalplcch_info = new IePLCCH_Info();
					_Optionalplcch_info.Decode(frame, cursor, context);
					Optionalplcch_info = _Optionalplcch_info;
				}
			}
		}
	}
}
