using System;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewInterFreqCellSI_List_ECN0_LCR_r4
	{
		private ReadOnlyCollection<IeNewInterFreqCellSI_ECN0_LCR_r4> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeNewInterFreqCellSI_ECN0_LCR_r4> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_ECN0_LCR_r4>(new IeNewInterFreqCellSI_ECN0_LCR_r4[0]);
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
			this._sequence_1_size = (byte)((ulong)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + (ulong)1L);
			int num;
			if ((long)(ulong)this._sequence_1_size > 32L)
			{
				num = 32;
			}
			else
			{
				num = (int)this._sequence_1_size;
			}
			IeNewInterFreqCellSI_ECN0_LCR_r4[] array = new IeNewInterFreqCellSI_ECN0_LCR_r4[num];
			for (int i = 0; i < 32 && i < (int)this._sequence_1_size; i++)
			{
				IeNewInterFreqCellSI_ECN0_LCR_r4 ieNewInterFreqCellSI_ECN0_LCR_r = new IeNewInterFreqCellSI_ECN0_LCR_r4();
				ieNewInterFreqCellSI_ECN0_LCR_r.Decode(frame, cursor, context);
				array[i] = ieNewInterFreqCellSI_ECN0_LCR_r;
			}
			this._sequence_1 = new ReadOnlyCollection<IeNewInterFreqCellSI_ECN0_LCR_r4>(array);
		}
	}
}
