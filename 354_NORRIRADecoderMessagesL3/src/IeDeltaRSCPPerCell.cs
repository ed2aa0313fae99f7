using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeDeltaRSCPPerCell
	{
		#region Payload

		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeDeltaRSCP OptionaldeltaRSCP { get; internal set; }

		#endregion

		#region Public Members

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			var BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				var OptionaldeltaRSCP = new IeDeltaRSCP();
				OptionaldeltaRSCP.Decode(frame, cursor, context);
				this.OptionaldeltaRSCP = OptionaldeltaRSCP;
			}

		}
		#endregion
		
	}
}
