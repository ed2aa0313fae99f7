using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeGNSS_DataBitsSgnList
	{
		private ReadOnlyCollection<IeGNSS_DataBitsSgnElement> m__sequence_1;

		private byte sequenceSize;

		public byte _sequence_1_size
		{
			get
			{
				return this.sequenceSize;
			}
			internal set
			{
				this.sequenceSize = value;
			}
		}

		public ReadOnlyCollection<IeGNSS_DataBitsSgnElement> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeGNSS_DataBitsSgnElement>(new List<IeGNSS_DataBitsSgnElement>());
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3u) + 1);
			int capacity;
			if (this._sequence_1_size <= 8)
			{
				capacity = (int)this._sequence_1_size;
			}
			else
			{
				capacity = 8;
			}
			List<IeGNSS_DataBitsSgnElement> list = new List<IeGNSS_DataBitsSgnElement>(capacity);
			for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
			{
				IeGNSS_DataBitsSgnElement ieGNSS_DataBitsSgnElement = new IeGNSS_DataBitsSgnElement();
				ieGNSS_DataBitsSgnElement.Decode(frame, cursor, context);
				list.Add(ieGNSS_DataBitsSgnElement);
			}
			this._sequence_1 = new ReadOnlyCollection<IeGNSS_DataBitsSgnElement>(list);
		}
	}
}
