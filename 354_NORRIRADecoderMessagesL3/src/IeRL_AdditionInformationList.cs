using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeRL_AdditionInformationList
	{
		private ReadOnlyCollection<IeRL_AdditionInformation> m__sequence_1;
		
		public byte _sequence_1_size { get; internal set; }
		public ReadOnlyCollection<IeRL_AdditionInformation> _sequence_1 { get {if (m__sequence_1 == null) {m__sequence_1 = new ReadOnlyCollection<IeRL_AdditionInformation>(new List<IeRL_AdditionInformation>());} return m__sequence_1;} internal set {m__sequence_1 = value;} }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this._sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			var arrayProb = (this._sequence_1_size > 7) ? 7 : this._sequence_1_size;
			var _sequence_1TempValue = new List<IeRL_AdditionInformation>(arrayProb);
			
			for (int index = 0; index < 7 && index < this._sequence_1_size; index++)
			{
				var _sequence_1TempItem = new IeRL_AdditionInformation();
				_sequence_1TempItem.Decode(frame, cursor, context);
				_sequence_1TempValue.Add(_sequence_1TempItem);
			}
			
			this._sequence_1 = new ReadOnlyCollection<IeRL_AdditionInformation>(_sequence_1TempValue);
		}
		
	} // End of class IeRL_AdditionInformationList
	
} // End of namespace NORRIRA.Decoder.Messages.L3
