namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using System.Collections.Generic;
	using System.CodeDom.Compiler;
	using System.Collections.ObjectModel;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeOTDOA_NeighbourFreqInfo
	{
		private ReadOnlyCollection<IeOTDOA_NeighbourCellInfoElement> __sequence_1;
		private byte __sequence_1_sizeField;

		public byte _sequence_1_size
		{
			get
			{
				return this.__sequence_1_sizeField;
			}
			internal set
			{
				this.__sequence_1_sizeField = value;
			}
		}

		public ReadOnlyCollection<IeOTDOA_NeighbourCellInfoElement> _sequence_1
		{
			get
			{
				if (this.__sequence_1 == null)
				{
					this.__sequence_1 = new ReadOnlyCollection<IeOTDOA_NeighbourCellInfoElement>(new List<IeOTDOA_NeighbourCellInfoElement>());
				}
				return this.__sequence_1;
			}
			internal set
			{
				this.__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1u);
			int capacity;
			if ((long)((ulong)this._sequence_1_size) > 24L)
			{
				capacity = 24;
			}
			else
			{
				capacity = (int)this._sequence_1_size;
			}
			List<IeOTDOA_NeighbourCellInfoElement> list = new List<IeOTDOA_NeighbourCellInfoElement>(capacity);
			for (int num = 0; num < 24 && num < this._sequence_1_size; num++)
			{
				IeOTDOA_NeighbourCellInfoElement ieOTDOA_NeighbourCellInfoElement = new IeOTDOA_NeighbourCellInfoElement();
				ieOTDOA_NeighbourCellInfoElement.Decode(frame, cursor, context);
				list.Add(ieOTDOA_NeighbourCellInfoElement);
			}
			this._sequence_1 = new ReadOnlyCollection<IeOTDOA_NeighbourCellInfoElement>(list);
		}
	}
}
