using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompleteSIB_List
	{
		private ReadOnlyCollection<IeCompleteSIBshort> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeCompleteSIBshort> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeCompleteSIBshort>(new List<IeCompleteSIBshort>());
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
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
			int num;
			if ((ulong)this._sequence_1_size > 16uL)
			{
				num = 16;
			}
			else
			{
				num = (int)this._sequence_1_size;
			}
			List<IeCompleteSIBshort> list = new List<IeCompleteSIBshort>(num);
			int num2 = 0;
			while (num2 < 16 && num2 < (int)this._sequence_1_size)
			{
				IeCompleteSIBshort ieCompleteSIBshort = new IeCompleteSIBshort();
				ieCompleteSIBshort.Decode(frame, cursor, context);
				list.Add(ieCompleteSIBshort);
				num2++;
			}
			this._sequence_1 = new ReadOnlyCollection<IeCompleteSIBshort>(list);
		}
	}
}
