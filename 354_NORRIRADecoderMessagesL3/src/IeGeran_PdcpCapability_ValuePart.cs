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
	public class IeGeran_PdcpCapability_ValuePart
	{
		public byte supportForLosslessServingBscRelocation
		{
			get; internal set;
		}

		public byte supportForRfc2507
		{
			get; internal set;
		}

		public TagRFC2507 OptionalRFC2507
		{
			get; internal set;
		}

		public byte supportForRfc3095
		{
			get; internal set;
		}

		public TagRFC3095 OptionalRFC3095
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
supportForLosslessServingBscRelocation = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
supportForRfc2507 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (supportForRfc2507 == 1)
{
TagRFC2507 tagRFC2507;
tagRFC2507 = new TagRFC2507();
tagRFC2507.Decode(frame, cursor, context);
OptionalRFC2507 = tagRFC2507;
}
supportForRfc3095 = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (supportForRfc3095 == 1)
{
TagRFC3095 tagRFC3095;
tagRFC3095 = new TagRFC3095();
tagRFC3095.Decode(frame, cursor, context);
OptionalRFC3095 = tagRFC3095;
}
		}

		[global::System.Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagRFC2507
		{
			public byte maxHcContextSpace
			{
				get; internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
maxHcContextSpace = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		[global::System.Serializable()]
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagRFC3095
		{
			public TagROHC OptionalROHC
			{
				get; internal set;
			}

			public byte reverseDecrompressionDepthIndicator
			{
				get; internal set;
			}

			public TagDECOM OptionalDECOM
			{
				get; internal set;
			}

			public byte supportForRfc3095ContextRelocation
			{
				get; internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
{
TagROHC tagROHC;
tagROHC = new TagROHC();
tagROHC.Decode(frame, cursor, context);
OptionalROHC = tagROHC;
}
reverseDecrompressionDepthIndicator = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (reverseDecrompressionDepthIndicator == 1)
{
TagDECOM tagDECOM;
tagDECOM = new TagDECOM();
tagDECOM.Decode(frame, cursor, context);
OptionalDECOM = tagDECOM;
}
supportForRfc3095ContextRelocation = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}

			[global::System.Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagROHC
			{
				public byte maximumNumberOfRohcContextSessions
				{
					get; internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
maximumNumberOfRohcContextSessions = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				}
			}

			[global::System.Serializable()]
			[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class TagDECOM
			{
				public ushort reverseDecrompressionDepth
				{
					get; internal set;
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
reverseDecrompressionDepth = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
				}
			}
		}
	}
}
