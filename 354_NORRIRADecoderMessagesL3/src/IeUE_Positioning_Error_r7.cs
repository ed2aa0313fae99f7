namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using System.Workflow.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_Positioning_Error_r7
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public UE_Positioning_ErrorCause_r7 errorReason { get; internal set; }
        public IeUE_Positioning_GPS_AdditionalAssistanceDataRequest Optionalue_positioning_GPS_additionalAssistanceDataRequest { get; internal set; }
        public IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest Optionalue_positioning_GANSS_additionalAssistanceDataRequest { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap tempItem1 = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            tempItem1.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = tempItem1;

            int temp1;
            temp1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.errorReason = (UE_Positioning_ErrorCause_r7)temp1;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GPS_AdditionalAssistanceDataRequest tempItem2 = new IeUE_Positioning_GPS_AdditionalAssistanceDataRequest();
                tempItem2.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_additionalAssistanceDataRequest = tempItem2;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest tempItem3 = new IeUE_Positioning_GANSS_AdditionalAssistanceDataRequest();
                tempItem3.Decode(frame, cursor, context);
                this.Optionalue_positioning_GANSS_additionalAssistanceDataRequest = tempItem3;
            }
        }
    }
}
