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
	public class IeRL_IdentifierList
	{
		private ReadOnlyCollection<IePrimaryCPICH_Info> m__sequence_1;

		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IePrimaryCPICH_Info> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>((IList<IePrimaryCPICH_Info>)(new List<IePrimaryCPICH_Info>()));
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
			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			int num = 0;
			if ((ulong)this._sequence_1_size > 8)
			{
				num = 8;
			}
			else
			{
				num = this._sequence_1_size;
			}
			List<IePrimaryCPICH_Info> primaryCPICHInfos = new List<IePrimaryCPICH_Info>(num);
			for (int i = 0; i < 8 && i < this._sequence_1_size; i++)
			{
				IePrimaryCPICH_Info primaryCPICHInfo = new IePrimaryCPICH_Info();
				primaryCPICHInfo.Decode(frame, cursor, context);
				primaryCPICHInfos.Add(primaryCPICHInfo);
			}
			this._sequence_1 = new ReadOnlyCollection<IePrimaryCPICH_Info>(primaryCPICHInfos);
		}
	}
}
