using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeAssistanceDataDelivery_v4b0ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_OTDOA_AssistanceData_r4ext Optionalue_Positioning_OTDOA_AssistanceData_r4ext { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap I0 = new IeAsn1OptionalBitmap();
		    I0.Decode(frame, cursor, context,1);
		    BitmapOfOptionalFlags = I0;
			if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
			IeUE_Positioning_OTDOA_AssistanceData_r4ext I1 = new IeUE_Positioning_OTDOA_AssistanceData_r4ext();
		    I1.Decode(frame, cursor, context);
		    Optionalue_Positioning_OTDOA_AssistanceData_r4ext = I1;
            }

        }
	}
}
