using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

 
namespace NORRIRA.Decoder.Messages.L3EpsLpp 
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeLPP_MessageBody
	{
		private byte choice;
		private Tagc1 c1;
		private TagmessageClassExtension messageClassExtension;
		public byte _choice_2 { get { return choice; } internal set { choice = value; }
 }
		public Tagc1 Optionalc1 { get { return c1; } internal set { c1 = value; }
 }
		public TagmessageClassExtension OptionalmessageClassExtension { get { return messageClassExtension; } internal set { messageClassExtension = value; }
 }
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class Tagc1
		{
			private byte choice;
			public byte _choice_4 { get { return choice; } internal set { choice = value; }
 }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			}
		}
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagmessageClassExtension
		{
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
				case 0:
				{
					Tagc1 c1Ie = new Tagc1();
					c1Ie.Decode(frame, cursor, context);
					Optionalc1 = c1Ie;
				}
				break;
				case 1:
				{
					TagmessageClassExtension extensionIe = new TagmessageClassExtension();
					extensionIe.Decode(frame, cursor, context);
					OptionalmessageClassExtension = extensionIe;
				}
				break;
				default:
				break;
			}
		}
	}
}
