using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Core;
using NORRIRA.Business;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary></summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeExpirationTimeFactor
	{
		/// <summary></summary>
		public byte ExpirationTimeFactor { get; internal set; }
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ExpirationTimeFactor = (byte) ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) + 1);
		}
	}
}
