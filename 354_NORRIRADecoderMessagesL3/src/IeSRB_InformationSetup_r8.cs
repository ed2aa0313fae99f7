using System;
using System.CodeDom.Compiler;


using NORRIRA.Decoder.Messages.SharedUtility;




using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Information element IeSRB_InformationSetup_r8.
	/// 3GPP TS 25.331, section 10.3.4.14a.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeSRB_InformationSetup_r8
	{


		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}

		
		public IeRB_Identity Optionalrb_Identity { get; internal set;}

		
		public IeRLC_InfoChoice_r7 rlc_InfoChoice { get; internal set;}

		
		public IeRB_MappingInfo_r8 rb_MappingInfo { get; internal set;}


    public void Decode(
      DataFrame frame,
      Cursor cursor,
      DecoderContext context)
		{
			// Optional flags
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
			// optional element
				IeRB_Identity optionalrb_Identity = new IeRB_Identity();
				optionalrb_Identity.Decode(frame, cursor, context);
				Optionalrb_Identity = optionalrb_Identity;
			}

			// Simple element
			IeRLC_InfoChoice_r7 rlc_InfoChoice = new IeRLC_InfoChoice_r7();
			rlc_InfoChoice.Decode(frame, cursor, context);
			this.rlc_InfoChoice = rlc_InfoChoice;

			// Simple element
			IeRB_MappingInfo_r8 rb_MappingInfo = new IeRB_MappingInfo_r8();
			rb_MappingInfo.Decode(frame, cursor, context);
			this.rb_MappingInfo = rb_MappingInfo;
		}
	}
} // namespace
