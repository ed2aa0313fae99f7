using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRdchFrame_RdchFrameInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_RdchFrameInfo ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalFCH != null)
            {
                formatData.AddField("FCH Format", ie.OptionalFCH.FchFormat);  
            }
            if (ie.OptionalDCCH != null)
            {
                formatData.AddField("DCCH Format", ie.OptionalDCCH.DcchFormat);  
            }
            if (ie.OptionalScchFrameFormatCategoryArray != null)
            {
                formatData.BeginArray("SCCH(s) Format", string.Empty);
                foreach (byte scchFormat in ie.OptionalScchFrameFormatCategoryArray)
                {
                    string scchStr = string.Format("{0}", scchFormat);
                    formatData.BeginArrayItem(scchStr);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            if (ie.OptionalSCH != null)
            {
                formatData.AddField("SCH Format", ie.OptionalSCH.SchFormat);
                string reservationLabelsStr = string.Empty;
                if (ie.OptionalSCH.OptionalSR_IDs != null)
                {
                    formatData.BeginArray("List of Reservation Labels", string.Empty);
                    foreach (byte rls in ie.OptionalSCH.OptionalSR_IDs)
                    {
                        reservationLabelsStr = string.Format("{0}", rls);
                        formatData.BeginArrayItem(reservationLabelsStr);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_RdchFrameInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_RdchFrameInfo ie)
        {
            return "R-DCCH Frame Info";
        }
    }
}
