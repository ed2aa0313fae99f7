namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEUL_FrameInfo
    {
        public static void FormatIE(this Messages.Qualcomm.IeEUL_FrameInfo ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie.FrameInfo != null)
            {
                formatData.BeginArray("Frame Info", string.Empty);


                foreach (Messages.Qualcomm.IeEUL_FrameInfo.FrameInfoElement arrayElement in ie.FrameInfo)
                {
                    formatData.BeginArrayItem(name);
                    formatData.AddField("CM_FRAME", arrayElement.CM_FRAME);
                    formatData.AddField("NP_C", arrayElement.NP_C);
                    formatData.AddField("NP_N", arrayElement.NP_N);
                    formatData.AddField("NSLOTS_C", arrayElement.NSLOTS_C);
                    formatData.AddField("N_TX1", arrayElement.N_TX1);
                    formatData.AddField("N_MAX", arrayElement.N_MAX);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeEUL_FrameInfo ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeEUL_FrameInfo ie)
        {
            return "EUL Frame Info";

        }

    }

}
