using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGSM_TargetCellInfoList
	{
		// type : SEQUENCE OF      min size : 1      max size : 32      has extension marker : False
//0..31
		public byte _sequence_1_size { get; internal set; }

		ReadOnlyCollection<IeGSM_TargetCellInfo> m__sequence_1;
		public ReadOnlyCollection<IeGSM_TargetCellInfo> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
					m__sequence_1 = new ReadOnlyCollection<IeGSM_TargetCellInfo>(new List<IeGSM_TargetCellInfo>());

				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// type : count field for SEQUENCE OF      size : 5      byteOffset : 0      bitOffset : 3
			_sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);	// 1...32 Valid Range

			// type : SEQUENCE OF      min size : 1      max size : 32      has extension marker : False
			var listOf__sequence_1_10 = new List<IeGSM_TargetCellInfo>(_sequence_1_size> 32 ? 32 : _sequence_1_size);
			for (var i = 0; i < 32 && i < _sequence_1_size; i++)
			{
				var _sequence_1_10_ = new IeGSM_TargetCellInfo();
				_sequence_1_10_.Decode(frame, cursor, context);

				listOf__sequence_1_10.Add(_sequence_1_10_);
			}
			_sequence_1 = new ReadOnlyCollection<IeGSM_TargetCellInfo>(listOf__sequence_1_10);
		}
	}
}
