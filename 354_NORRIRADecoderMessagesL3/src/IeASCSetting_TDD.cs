using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeASCSetting_TDD
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeAccessServiceClass_TDD OptionalaccessServiceClass_TDD { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var OptionalaccessServiceClass_TDD = new IeAccessServiceClass_TDD();
				OptionalaccessServiceClass_TDD.Decode(frame, cursor, context);
				this.OptionalaccessServiceClass_TDD = OptionalaccessServiceClass_TDD;
			}

		}
		#endregion
		
	}
}
