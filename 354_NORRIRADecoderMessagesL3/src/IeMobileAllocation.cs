using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMobileAllocation
	{
		public byte maLength
		{
			get; internal set;
		}

		public IeDummyIE OptionalEmpty
		{
			get; internal set;
		}

		public IeMobileAllocationBitMap mobileAllocationBitMap
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
maLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (maLength > 8)

context.AddRangeFaultWarning("maLength", maLength, "[0 - 8]", cursor.BitPosition - 8,(cursor.BitPosition - 1));
if (maLength == 0)
{
IeDummyIE IeDummyIE;
IeDummyIE = new IeDummyIE();
IeDummyIE.Decode(frame, cursor, context);
OptionalEmpty = IeDummyIE;
}
mobileAllocationBitMap = new IeMobileAllocationBitMap();
mobileAllocationBitMap.Decode(frame, cursor, context, maLength);
		}
	}
}
