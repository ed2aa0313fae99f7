using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMultiflowCapabBandCombination
	{
		public byte numberOfCellsBandA
		{
			get;
			internal set;
		}

		public byte numberOfFrequenciesBandA
		{
			get;
			internal set;
		}

		public byte numberOfCellsBandB
		{
			get;
			internal set;
		}

		public byte numberOfFrequenciesBandB
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.numberOfCellsBandA = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			this.numberOfFrequenciesBandA = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
			this.numberOfCellsBandB = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			this.numberOfFrequenciesBandB = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
		}
	}
}
