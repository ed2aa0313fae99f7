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
	public class IeUsfAssignmentStruct
	{
		public TagALLOCATION OptionalALLOCATION
		{
			get; internal set;
		}

		public IeDummyIE OptionalnotValid
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
{
TagALLOCATION tagALLOCATION;
tagALLOCATION = new TagALLOCATION();
tagALLOCATION.Decode(frame, cursor, context);
OptionalALLOCATION = tagALLOCATION;
}
else
{
IeDummyIE IeDummyIE;
IeDummyIE = new IeDummyIE();
IeDummyIE.Decode(frame, cursor, context);
OptionalnotValid = IeDummyIE;
}
		}

		[global::System.Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagALLOCATION
		{
			public byte USF_ALLOCATION
			{
				get; internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
USF_ALLOCATION = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
		}
	}
}
