using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Serializable]
	public class IeDL_DeletedTransChInfoList
	{
		private ReadOnlyCollection<IeDL_TransportChannelIdentity> m__sequence_1;
		
		public byte _sequence_1_size { get; internal set; }
		public ReadOnlyCollection<IeDL_TransportChannelIdentity> _sequence_1 { get {if (m__sequence_1 == null) {m__sequence_1 = new ReadOnlyCollection<IeDL_TransportChannelIdentity>(new List<IeDL_TransportChannelIdentity>());} return m__sequence_1;} internal set {m__sequence_1 = value;} }
		
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			this._sequence_1_size = (byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
			var arrayProb = (this._sequence_1_size > 32) ? 32 : this._sequence_1_size;
			var _sequence_1TempValue = new List<IeDL_TransportChannelIdentity>(arrayProb);
			
			for (int index = 0; index < 32 && index < this._sequence_1_size; index++)
			{
				var _sequence_1TempItem = new IeDL_TransportChannelIdentity();
				_sequence_1TempItem.Decode(frame, cursor, context);
				_sequence_1TempValue.Add(_sequence_1TempItem);
			}
			
			this._sequence_1 = new ReadOnlyCollection<IeDL_TransportChannelIdentity>(_sequence_1TempValue);
		}
		
	} // End of class IeDL_DeletedTransChInfoList
	
} // End of namespace NORRIRA.Decoder.Messages.L3
