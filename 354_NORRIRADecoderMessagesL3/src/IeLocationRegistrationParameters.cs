using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeLocationRegistrationParameters
	{
		public byte _choice_2 { get; internal set; }

		public TagnoRestriction OptionalnoRestriction { get; internal set; }

		public IeLocationRegistrationAccessClassBarredList Optionalrestriction { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			case 0:
				{
					TagnoRestriction OptionalnoRestriction2 = new TagnoRestriction();
					OptionalnoRestriction2.Decode(frame, cursor, context);
					OptionalnoRestriction = OptionalnoRestriction2;
					break;
				}
			case 1:
				{
					IeLocationRegistrationAccessClassBarredList Optionalrestriction2 = new IeLocationRegistrationAccessClassBarredList();
					Optionalrestriction2.Decode(frame, cursor, context);
					Optionalrestriction = Optionalrestriction2;
					break;
				}
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagnoRestriction
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
	}
}
