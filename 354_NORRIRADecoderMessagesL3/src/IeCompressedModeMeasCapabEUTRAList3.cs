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
	public class IeCompressedModeMeasCapabEUTRAList3
	{

		private ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt2> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt2> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt2>(new List<IeCompressedModeMeasCapabEUTRAExt2>());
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

			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
			int varNumElementsTo_sequence_1 = (this._sequence_1_size > 48) ? 48 : this._sequence_1_size;
			List<IeCompressedModeMeasCapabEUTRAExt2> var_sequence_1 = new List<IeCompressedModeMeasCapabEUTRAExt2>((int)varNumElementsTo_sequence_1);
			for (int _sequence_1Index = 0; ((_sequence_1Index < 48) && (_sequence_1Index < this._sequence_1_size)); _sequence_1Index++)
			{
				IeCompressedModeMeasCapabEUTRAExt2 _sequence_1Item = new IeCompressedModeMeasCapabEUTRAExt2();
				_sequence_1Item.Decode(frame, cursor, context);
				var_sequence_1.Add(_sequence_1Item);
			}
			this._sequence_1 = new ReadOnlyCollection<IeCompressedModeMeasCapabEUTRAExt2>(var_sequence_1);
		}
	}
}
