using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRRC_ConnectionReleaseInformation
	{
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagnoRelease
		{			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		} // End of TagnoRelease class
		public byte _choice_2 { get; internal set; }
		public TagnoRelease OptionalnoRelease { get; internal set; }
		public ReleaseCause? OptionalreleasereleaseCause { get; internal set; }		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
			switch(_choice_2)
			{
				case 0:
					// Initialize OptionalnoRelease
					TagnoRelease noReleaseLocal = new TagnoRelease();
					noReleaseLocal.Decode(frame, cursor, context);
					OptionalnoRelease = noReleaseLocal;
					break;
				case 1:
					OptionalreleasereleaseCause = (ReleaseCause)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
					break;
			} // End of Optional type switch statement
		}
	} // End of IeRRC_ConnectionReleaseInformation class
} // end of NORRIRA.Decoder.Messages.L3 namespace
