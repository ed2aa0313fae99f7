using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IePdschCommonConfiguration
	{
		private sbyte referenceSignalPower;

		private byte pb;

		public sbyte ReferenceSignalPower
		{
			get
			{
				return referenceSignalPower;
			}
			internal set
			{
				referenceSignalPower = value;
			}
		}

		public byte Pb
		{
			get
			{
				return pb;
			}
			internal set
			{
				pb = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ReferenceSignalPower = frame.Data.ToSByteBigEndian(cursor);
			if (ReferenceSignalPower < -60 || ReferenceSignalPower > 50)
			{
				context.AddRangeFaultWarning(gnga8s.qfuvok("", 2750), ReferenceSignalPower, gnga8s.qfuvok("", 3658), cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			Pb = frame.Data.ToByteBigEndian(cursor);
		}

		public IePdschCommonConfiguration()
		{
		}
	}
}
