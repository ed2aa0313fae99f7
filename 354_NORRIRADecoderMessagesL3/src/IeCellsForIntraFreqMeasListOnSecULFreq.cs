#pragma warning disable 108
namespace NORRIRA.Decoder.Messages.L3
{
	using System.Text;
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Reflection.Emit;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using System.CodeDom.Compiler;
	
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeCellsForIntraFreqMeasListOnSecULFreq
	{
		private ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq> m__sequence_1;
		public byte _sequence_1_size	{ get; internal set; }
		public ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq> _sequence_1	{ get { if (m__sequence_1 == null) { m__sequence_1 = new ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq>(new List<IeIntraFreqCellIDOnSecULFreq>()); } return m__sequence_1; } internal set { m__sequence_1 = value; } }
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = ((byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1));
			int capacity;
			if( (ulong)(this._sequence_1_size) > 32 )
			{
				capacity = 32;
			}
			else
			{
				capacity = this._sequence_1_size;
			}
			List<IeIntraFreqCellIDOnSecULFreq> _sequence_1 = new List<IeIntraFreqCellIDOnSecULFreq>(capacity);
			for(int i = 0; i < 32 && i < _sequence_1_size; i++)
			{
				IeIntraFreqCellIDOnSecULFreq _sequence_1_element = new IeIntraFreqCellIDOnSecULFreq();
				_sequence_1_element.Decode(frame, cursor, context);
				_sequence_1.Add(_sequence_1_element);
			}
			this._sequence_1 = new ReadOnlyCollection<IeIntraFreqCellIDOnSecULFreq>(_sequence_1);
		}
		
	}
}
