using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: UE compressed mode measurement capabilities in EUTRA cells.
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompressedModeMeasCapabEUTRAList2
	{

		private ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt>(new List<IeCompressedModeMeasCapabEUTRAExt>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			int varNumElementsTo_sequence_1 = (this._sequence_1_size > 16) ? 16 : this._sequence_1_size;
			List<IeCompressedModeMeasCapabEUTRAExt> var_sequence_1 = new List<IeCompressedModeMeasCapabEUTRAExt>((int)varNumElementsTo_sequence_1);
			for (int _sequence_1Index = 0; ((_sequence_1Index < 16) && (_sequence_1Index < this._sequence_1_size)); _sequence_1Index++)
			{
				IeCompressedModeMeasCapabEUTRAExt _sequence_1Item = new IeCompressedModeMeasCapabEUTRAExt();
				_sequence_1Item.Decode(frame, cursor, context);
				var_sequence_1.Add(_sequence_1Item);
			}
			this._sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt>(var_sequence_1);
		}
	}
}
