using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
#region Designer
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUE_RadioAccessCapability_vb70ext
	{
		#region Public Properties
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags{get; internal set;}
		public IeUE_RadioAccessCapabBandFDDList7 Optionalue_RadioAccessCapabBandFDDList7{get; internal set;}
		#endregion
		#region Public Methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
			if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeUE_RadioAccessCapabBandFDDList7 ue_RadioAccessCapabBandFDDList7 = new IeUE_RadioAccessCapabBandFDDList7();
				ue_RadioAccessCapabBandFDDList7.Decode(frame, cursor, context);
				this.Optionalue_RadioAccessCapabBandFDDList7 = ue_RadioAccessCapabBandFDDList7;
			}
		}
		#endregion
	}
}
#endregion
