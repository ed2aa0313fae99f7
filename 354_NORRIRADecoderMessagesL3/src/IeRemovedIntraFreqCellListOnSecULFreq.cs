using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeRemovedIntraFreqCellListOnSecULFreq
	{
		public byte _choice_2 {get; internal set;}
		public TagremoveAllIntraFreqCells OptionalremoveAllIntraFreqCells {get; internal set;}
		public TagremoveSomeIntraFreqCells OptionalremoveSomeIntraFreqCells {get; internal set;}
		public TagremoveNoIntraFreqCells OptionalremoveNoIntraFreqCells {get; internal set;}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagremoveAllIntraFreqCells
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagremoveSomeIntraFreqCells
		{
			public byte _sequence_1_size {get; internal set;}
			private ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq> m__sequence_1;
			public ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq> _sequence_1
			{
				get
				{
					if (m__sequence_1 == null)
						m__sequence_1 = new ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq>(new List<IeIntraFreqCellIDOnSecULFreq>());
					return m__sequence_1;
				}
				internal set { m__sequence_1 = value; }
			}
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				_sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
				List<IeIntraFreqCellIDOnSecULFreq> _sequence_1Temp = new List<IeIntraFreqCellIDOnSecULFreq>(_sequence_1_size>32 ? 32 : _sequence_1_size);
				for (int i = 0; i < 32 && i < _sequence_1_size; i++)
				{
					IeIntraFreqCellIDOnSecULFreq _item = new IeIntraFreqCellIDOnSecULFreq();
					_item.Decode(frame, cursor, context);
					_sequence_1Temp.Add(_item);
				}
				_sequence_1 = new ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq>(_sequence_1Temp);
			}
		}
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagremoveNoIntraFreqCells
		{
			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch (_choice_2)
			{
				case (byte)0:
				{
					TagremoveAllIntraFreqCells _tmp_removeAllIntraFreqCells = new TagremoveAllIntraFreqCells();
					_tmp_removeAllIntraFreqCells.Decode(frame, cursor, context);
					OptionalremoveAllIntraFreqCells = _tmp_removeAllIntraFreqCells;
					break;
				}
				case (byte)1:
				{
					TagremoveSomeIntraFreqCells _tmp_removeSomeIntraFreqCells = new TagremoveSomeIntraFreqCells();
					_tmp_removeSomeIntraFreqCells.Decode(frame, cursor, context);
					OptionalremoveSomeIntraFreqCells = _tmp_removeSomeIntraFreqCells;
					break;
				}
				case (byte)2:
				{
					TagremoveNoIntraFreqCells _tmp_removeNoIntraFreqCells = new TagremoveNoIntraFreqCells();
					_tmp_removeNoIntraFreqCells.Decode(frame, cursor, context);
					OptionalremoveNoIntraFreqCells = _tmp_removeNoIntraFreqCells;
					break;
				}
			}
		}
	}
}
