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
	public class IeBCCH_ModificationTime
	{
		/// <summary></summary>
		public UInt16 BCCH_ModificationTime { get; internal set; }
		/// <summary></summary>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			BCCH_ModificationTime = (ushort) ((ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9));
		}
	}
}
