using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCS_HSPA_Information
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get;
			internal set;
		}

		public UL_AMR_Rate? Optionalul_AMR_Rate
		{
			get;
			internal set;
		}

		public IeMaxCS_Delay maxCS_Delay
		{
			get;
			internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int num = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.Optionalul_AMR_Rate = new UL_AMR_Rate?((UL_AMR_Rate)num);
			}
			IeMaxCS_Delay ieMaxCS_Delay = new IeMaxCS_Delay();
			ieMaxCS_Delay.Decode(frame, cursor, context);
			this.maxCS_Delay = ieMaxCS_Delay;
		}
	}
}
