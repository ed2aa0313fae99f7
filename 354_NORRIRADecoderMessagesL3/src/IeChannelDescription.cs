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
	public class IeChannelDescription
	{
		public IeChannelDescription_ChannelTypeAndTdmaOffset chType
		{
			get; internal set;
		}

		public byte tn
		{
			get; internal set;
		}

		public byte tsc
		{
			get; internal set;
		}

		public byte hopping
		{
			get; internal set;
		}

		public TagHOP OptionalHOP
		{
			get; internal set;
		}

		public TagNOHOP OptionalNOHOP
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
chType = new IeChannelDescription_ChannelTypeAndTdmaOffset();
chType.Decode(frame, cursor, context);
tn = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
tsc = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
hopping = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (hopping == 1)
{
TagHOP tagHOP;
tagHOP = new TagHOP();
tagHOP.Decode(frame, cursor, context);
OptionalHOP = tagHOP;
}
else
{
TagNOHOP tagNOHOP;
tagNOHOP = new TagNOHOP();
tagNOHOP.Decode(frame, cursor, context);
OptionalNOHOP = tagNOHOP;
}
		}

		[global::System.Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagHOP
		{
			public byte maio
			{
				get; internal set;
			}

			public byte hsn
			{
				get; internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
maio = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
hsn = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			}
		}

		[global::System.Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagNOHOP
		{
			public byte spare
			{
				get; internal set;
			}

			public ushort arfcn
			{
				get; internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
spare = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
arfcn = (ushort) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			}
		}
	}
}
