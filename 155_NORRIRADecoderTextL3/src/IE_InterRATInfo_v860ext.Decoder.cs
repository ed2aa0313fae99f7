using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATInfo_v860ext
    {
        public static void FormatIE(this Messages.L3.IeInterRATInfo_v860ext ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            var tempText = string.Empty;
            if(ie._choice_2 == 0)
            {
                tempText = "gsm";
            }
            else if(ie._choice_2 == 1)
            {
                tempText = "eutra";
            }
            else
            {
                tempText = "ERROR Unknown choice";
            }
            formatData.AddField("InterRATInfo-v860ext", tempText);

            if (ie.Optionaleutraeutra_TargetFreqInfoList != null)
            {
                formatData.BeginIE("eutra-TargetFreqInfoList", IeEUTRA_TargetFreqInfoList.GetValueText(ie.Optionaleutraeutra_TargetFreqInfoList));
                ie.Optionaleutraeutra_TargetFreqInfoList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }
        
        public static string GetValueText(this Messages.L3.IeInterRATInfo_v860ext ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this Messages.L3.IeInterRATInfo_v860ext ie)
        {
            return "InterRATInfo_v860ext";
        }
    }
}
