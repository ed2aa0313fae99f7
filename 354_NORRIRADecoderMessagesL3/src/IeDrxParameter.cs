using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// IE Drx_Parameter
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDrxParameter
	{
		public byte SplitPgCycleCode { get; internal set; }

		public byte CnSpecificDrxCycleLengthCoefficient { get; internal set; }

		public byte SplitOnCCCH { get; internal set; }

		public byte NonDrxTimer { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.SplitPgCycleCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.CnSpecificDrxCycleLengthCoefficient = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			this.SplitOnCCCH = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.NonDrxTimer = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
