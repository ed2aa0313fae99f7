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
	public class IeQualityReportingCriteria
	{
		private ReadOnlyCollection<IeQualityReportingCriteriaSingle> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeQualityReportingCriteriaSingle> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeQualityReportingCriteriaSingle>(new IeQualityReportingCriteriaSingle[0]);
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
			IeQualityReportingCriteriaSingle[] array = new IeQualityReportingCriteriaSingle[num];
			for (int i = 0; i < 32 && i < (int)this._sequence_1_size; i++)
			{
				IeQualityReportingCriteriaSingle ieQualityReportingCriteriaSingle = new IeQualityReportingCriteriaSingle();
				ieQualityReportingCriteriaSingle.Decode(frame, cursor, context);
				array[i] = ieQualityReportingCriteriaSingle;
			}
			this._sequence_1 = new ReadOnlyCollection<IeQualityReportingCriteriaSingle>(array);
		}
	}
}
