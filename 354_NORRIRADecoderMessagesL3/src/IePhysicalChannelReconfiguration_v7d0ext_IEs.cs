using System;
using System.CodeDom.Compiler;  
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePhysicalChannelReconfiguration_v7d0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { get; internal set; }
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			var tempBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context,1);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0))
			{
				var tempOptionalul_EDCH_Information=new IeUL_EDCH_Information_ext();
				tempOptionalul_EDCH_Information.Decode(frame, cursor, context);
				Optionalul_EDCH_Information = tempOptionalul_EDCH_Information;
			}
		}
		
	}
}
