using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_PositioningInstructions
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_PositioningInstructions ie, FormatData formatData, TextDecoderContext context)
        {
            // Declaring class IeGNSS_PositioningInstructions
            formatData.BeginIE("gnss-Methods", IeGNSS_ID_Bitmap.GetValueText(ie.gnss_Methods));
            // Start formatting CHOICE IeGNSS_ID_Bitmap
            IeGNSS_ID_Bitmap.FormatIE(ie.gnss_Methods, formatData, context);
            formatData.EndIE();

            string measurementsStr = string.Empty;
            if (ie.fineTimeAssistanceMeasReq == 0)
            {
                measurementsStr = "false";
            }
            else 
            {
                measurementsStr = "true";
            }
            formatData.AddField("fineTimeAssistanceMeasReq", measurementsStr);

            if (ie.adrMeasReq == 0)
            {
                measurementsStr = "false";
            }
            else
            {
                measurementsStr = "true";
            }
            formatData.AddField("adrMeasReq", measurementsStr);


            if (ie.multiFreqMeasReq == 0)
            {
                measurementsStr = "false";
            }
            else
            {
                measurementsStr = "true";
            }
            formatData.AddField("multiFreqMeasReq", measurementsStr);

            if (ie.assistanceAvailability == 0)
            {
                measurementsStr = "false";
            }
            else
            {
                measurementsStr = "true";
            }
            formatData.AddField("assistanceAvailability", measurementsStr);

            // The following statement is used for fields including extension marker
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }

        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_PositioningInstructions ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_PositioningInstructions ie)
        {
            return "GNSS-PositioningInstructions";
        }
    }
}
