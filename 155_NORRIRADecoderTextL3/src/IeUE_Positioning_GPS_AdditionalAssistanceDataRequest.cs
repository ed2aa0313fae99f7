namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using System.Resources;
    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_Positioning_GPS_AdditionalAssistanceDataRequest
    {
        public static void FormatIE(this Messages.L3.IeUE_Positioning_GPS_AdditionalAssistanceDataRequest ie, FormatData formatData, TextDecoderContext context)
        {
            string t0 = string.Empty;
            if (ie.almanacRequest == 0)
            {
                t0 = "False";
            }
            else
            {
                t0 = "True";
            }

            formatData.AddField("almanacRequest", t0);
            string t1 = string.Empty;
            if (ie.utcModelRequest == 0)
            {
                t1 = "False";
            }
            else
            {
                t1 = "True";
            }

            formatData.AddField("utcModelRequest", t1);
            string t2 = string.Empty;
            if (ie.ionosphericModelRequest == 0)
            {
                t2 = "False";
            }
            else
            {
                t2 = "True";
            }

            formatData.AddField("ionosphericModelRequest", t2);
            string t3 = string.Empty;
            if (ie.navigationModelRequest == 0)
            {
                t3 = "False";
            }
            else
            {
                t3 = "True";
            }

            formatData.AddField("navigationModelRequest", t3);
            string t4 = string.Empty;
            if (ie.dgpsCorrectionsRequest == 0)
            {
                t4 = "False";
            }
            else
            {
                t4 = "True";
            }

            formatData.AddField("dgpsCorrectionsRequest", t4);
            string t5 = string.Empty;
            if (ie.referenceLocationRequest == 0)
            {
                t5 = "False";
            }
            else
            {
                t5 = "True";
            }

            formatData.AddField("referenceLocationRequest", t5);
            string t6 = string.Empty;
            if (ie.referenceTimeRequest == 0)
            {
                t6 = "False";
            }
            else
            {
                t6 = "True";
            }

            formatData.AddField("referenceTimeRequest", t6);
            string t7 = string.Empty;
            if (ie.aquisitionAssistanceRequest == 0)
            {
                t7 = "False";
            }
            else
            {
                t7 = "True";
            }

            formatData.AddField("aquisitionAssistanceRequest", t7);
            string t8 = string.Empty;
            if (ie.realTimeIntegrityRequest == 0)
            {
                t8 = "False";
            }
            else
            {
                t8 = "True";
            }

            formatData.AddField("realTimeIntegrityRequest", t8);
            if (ie.OptionalnavModelAddDataRequest != null)
            {
                formatData.BeginIE("navModelAddDataRequest", IeUE_Positioning_GPS_NavModelAddDataReq.GetValueText(ie.OptionalnavModelAddDataRequest));
                IeUE_Positioning_GPS_NavModelAddDataReq.FormatIE(ie.OptionalnavModelAddDataRequest, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this Messages.L3.IeUE_Positioning_GPS_AdditionalAssistanceDataRequest ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeUE_Positioning_GPS_AdditionalAssistanceDataRequest ie)
        {
            return "UE_Positioning_GPS_AdditionalAssistanceDataRequest";
        }
    }
}
