using System;
using System.CodeDom.Compiler;
using Microsoft.CSharp;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using System.IO.Ports;
using NORRIRA.Decoder.Messages.L3Eps;

namespace NORRIRA.Decoder.Messages.BraneNia
{
    [Serializable][GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIdleModeMeasurements
	{
		private byte length;
		private short rsrp;
		public byte Length
		{
			get
			{
				return length;
			}
			internal set
			{
				length = value;
			}
		}

		public short RSRP
		{
			get
			{
				return rsrp;
			}
			internal set
			{
				rsrp = value;
			}
		}

		/// <summary>
		/// Decodes a message from the given frame.
		/// </summary>
		/// <param name="frame">A data frame instance.</param>
		/// <param name="cursor">A cursor.</param>
		/// <param name="context">A DecoderContext instance.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			RSRP = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		}
	}
}
