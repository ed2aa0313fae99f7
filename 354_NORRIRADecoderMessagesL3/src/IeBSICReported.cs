using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBSICReported
	{
		public byte _choice_2 { get; internal set; }
		public TagverifiedBSIC_1 OptionalverifiedBSIC_1 { get; internal set; }
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagverifiedBSIC_1
		{
			public byte verifiedBSIC { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				verifiedBSIC = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)6));
			}

		}

		public TagnonVerifiedBSIC_2 OptionalnonVerifiedBSIC_2 { get; internal set; }
		
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnonVerifiedBSIC_2
		{
			public ushort nonVerifiedBSIC { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				nonVerifiedBSIC = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)10));
			}

		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, (uint)1));
			switch (_choice_2)
			{
				case 0:
					TagverifiedBSIC_1 verifiedBSIC_1 = new TagverifiedBSIC_1();
					verifiedBSIC_1.Decode(frame, cursor, context);
					OptionalverifiedBSIC_1 = verifiedBSIC_1;
					break;
				case 1:
					TagnonVerifiedBSIC_2 nonVerifiedBSIC_2 = new TagnonVerifiedBSIC_2();
					nonVerifiedBSIC_2.Decode(frame, cursor, context);
					OptionalnonVerifiedBSIC_2 = nonVerifiedBSIC_2;
					break;
				default:
					break;
			}
		}

	}
}
