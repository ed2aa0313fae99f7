/*
 * Holds a 32-bit value read little-endian from a frame and exposes it both as raw bits and as a
 * double. The double comes from Ieee754.Convert32BitToFloatingPoint and is recomputed on each read
 * of Value.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Pesq
{
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMtuFloat_32bit
	{
		private uint ieValue;

		public uint rawValue
		{
			get
			{
				return this.ieValue;
			}
			internal set
			{
				this.ieValue = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.rawValue = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		public double Value
		{
			get
			{
				return Ieee754.Convert32BitToFloatingPoint(this.rawValue);
			}
		}
	}
}
