using System;
using System.CodeDom.Compiler;  
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]    
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeMeasurementReport_v4b0ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public IeInterFreqEventResults_LCR_r4_ext OptionalinterFreqEventResults_LCR { get; internal set; }
		public IeMeasuredResultsList_LCR_r4_ext OptionaladditionalMeasuredResults_LCR { get; internal set; }
		public IePrimaryCPICH_Info Optionaldummy { get; internal set; }
		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context) 
		{
			var tempBitmapOfOptionalFlags=new IeAsn1OptionalBitmap();
			tempBitmapOfOptionalFlags.Decode(frame, cursor, context,3);
			BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0))
			{
				var tempOptionalinterFreqEventResults_LCR=new IeInterFreqEventResults_LCR_r4_ext();
				tempOptionalinterFreqEventResults_LCR.Decode(frame, cursor, context);
				OptionalinterFreqEventResults_LCR = tempOptionalinterFreqEventResults_LCR;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1))
			{
				var tempOptionaladditionalMeasuredResults_LCR=new IeMeasuredResultsList_LCR_r4_ext();
				tempOptionaladditionalMeasuredResults_LCR.Decode(frame, cursor, context);
				OptionaladditionalMeasuredResults_LCR = tempOptionaladditionalMeasuredResults_LCR;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2))
			{
				var tempOptionaldummy=new IePrimaryCPICH_Info();
				tempOptionaldummy.Decode(frame, cursor, context);
				Optionaldummy = tempOptionaldummy;
			}
		}
		
	}
}
