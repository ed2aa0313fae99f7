using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDL_CCTrChList
	{
		#region Payload

		public byte _sequence_1_size { get; internal set; }
		ReadOnlyCollection<IeDL_CCTrCh> m__sequence_1;
		public ReadOnlyCollection<IeDL_CCTrCh> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeDL_CCTrCh>(new List<IeDL_CCTrCh>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			var listCapacity = (_sequence_1_size >8) ? 8 : _sequence_1_size;
			var __sequence_1 = new List<IeDL_CCTrCh>(listCapacity);
			for (int x1 = 0; x1<8 && x1 < _sequence_1_size ; x1++)
			{
				var __sequence_1_item = new IeDL_CCTrCh();
				__sequence_1_item.Decode(frame, cursor, context);
				__sequence_1.Add(__sequence_1_item);
	}
			this._sequence_1 = new ReadOnlyCollection<IeDL_CCTrCh>(__sequence_1);

		}
		#endregion
		
	}
}
