using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRatInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo ie, FormatData formatData, TextDecoderContext context)
        {
            String mappingText = string.Empty;
            if (ie.s_hcsrat == 127 || ie.s_hcsrat < -105 || ie.s_hcsrat> 91)
            {
                mappingText = string.Format("Unknown({0})", ie.s_hcsrat);
            }
            else
            {
                mappingText = string.Format("{0}", ie.s_hcsrat);
            }
            formatData.AddField("s_hcsrat", mappingText);

            String mappingText1 = string.Empty;
            if (ie.s_limit_srchrat == 127 || ie.s_limit_srchrat < -105 || ie.s_limit_srchrat > 91)
            {
                mappingText1 = string.Format("Unknown({0})", ie.s_limit_srchrat);
            }
            else
            {
                mappingText1 = string.Format("{0}", ie.s_limit_srchrat);
            }
            formatData.AddField("s_limit_srchrat", mappingText1);

            String mappingText2 = string.Empty;
            if (ie.s_interrat == 127 || ie.s_interrat < -105 || ie.s_interrat > 91)
            {
                mappingText2 = string.Format("Unknown({0})", ie.s_interrat);
            }
            else
            {
                mappingText2 = string.Format("{0}", ie.s_interrat);
            }
            formatData.AddField("s_interrat", mappingText2);
            formatData.AddField("rat_type", ie.rat_type);
            formatData.AddField("s_interrat_absent", ie.s_interrat_absent);
            formatData.AddField("s_hcsrat_incl", ie.s_hcsrat_incl);


        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeInterRatInfo ie) 
        {
            return "";
        }
    }
}
