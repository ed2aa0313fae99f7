using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeDurationBeforeRetry
	{
		//<summary>The IE is defined in subclause 8.1.5.1a </summary>
		public ushort TimeDurationBeforeRetry { get; internal set; } // Mandatory
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			TimeDurationBeforeRetry = (ushort)(1 + DataBitConverter.ToByteBigEndian(frame.Data, cursor));
		}
	}
}
