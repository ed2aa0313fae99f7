using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: ap-Subchannel
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeAP_Subchannel
	{

		public byte AP_Subchannel   { get; internal set; }

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			AP_Subchannel 	= (byte) DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 4);
		}

	}
}
