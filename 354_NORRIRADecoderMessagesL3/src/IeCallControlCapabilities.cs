using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCallControlCapabilities
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagData
		{
			public byte MaximumNumberOfSupportedBearers
			{
				get;
				internal set;
			}

			public byte MCAT
			{
				get;
				internal set;
			}

			public byte ENICM
			{
				get;
				internal set;
			}

			public byte PCP
			{
				get;
				internal set;
			}

			public byte DTMF
			{
				get;
				internal set;
			}

			public byte SpareOctet4
			{
				get;
				internal set;
			}

			public byte MaximumNumberOfSpeechBearers
			{
				get;
				internal set;
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				MaximumNumberOfSupportedBearers = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				MCAT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				ENICM = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				PCP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				DTMF = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				SpareOctet4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				MaximumNumberOfSpeechBearers = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}

		public byte Length
		{
			get;
			internal set;
		}

		public TagData OptionalData
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Length < 2 || Length > 2)
			{
				context.AddRangeFaultWarning("Length", Length, "[2]", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			cursor.PushBitLimit(Length * 8);
			try
			{
				if (Length >= 2)
				{
					TagData tagData = new TagData();
					tagData.Decode(frame, cursor, context);
					OptionalData = tagData;
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}
	}
}
