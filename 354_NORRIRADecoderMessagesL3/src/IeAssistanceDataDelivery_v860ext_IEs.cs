using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using DataFrame = NORRIRA.DataModel.DataFrame;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAssistanceDataDelivery_v860ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_GANSS_AssistanceData_v860ext Optionalue_positioning_GANSS_AssistanceData_v860ext { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
			IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var decodedOptionalue_positioning_GANSS_AssistanceData_v860ext = new IeUE_Positioning_GANSS_AssistanceData_v860ext();
                decodedOptionalue_positioning_GANSS_AssistanceData_v860ext.Decode(frame, cursor, context);
                Optionalue_positioning_GANSS_AssistanceData_v860ext = decodedOptionalue_positioning_GANSS_AssistanceData_v860ext;
            }
        }
    }
}
