namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using System.Workflow.ComponentModel;
    using System.Text;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNavModel_GLONASS_ECEF
    {
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModel_GLONASS_ECEF ie,
            FormatData formatData,
            TextDecoderContext context)
        {
            formatData.AddField("gloEn", ie.gloEn);
            
            StringBuilder bMPStr_gloP1 = new StringBuilder();
            if (ie._BitStringArray_gloP1 != null)
            {
                foreach(byte bStrSingle in ie._BitStringArray_gloP1)
                {
                    bMPStr_gloP1.Append(String.Format("{0:0.0}",bStrSingle));
                }
            }

            String strDataType = bMPStr_gloP1.ToString();
            if (ie._BitStringArray_gloP1 != null)
	        {
                formatData.BeginArray("_BIT_STRING", strDataType);
                foreach (byte iVar in ie._BitStringArray_gloP1)
                {
                    strDataType = String.Format("{0:0.0}",iVar);
                    formatData.BeginArrayItem(strDataType);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            
            String strGloP2Flag = String.Empty;
            if(ie.gloP2 == 0)
            {
            	strGloP2Flag = "Even";
            }
            else
            {
            	strGloP2Flag = "Odd";
            }
            formatData.AddField("gloP2", strGloP2Flag);
            formatData.AddField("gloM", ie.gloM);
            formatData.AddField("gloX", ie.gloX);
            formatData.AddField("gloXdot", ie.gloXdot);
            formatData.AddField("gloXdotdot", ie.gloXdotdot);
            formatData.AddField("gloY", ie.gloY);
            formatData.AddField("gloYdot", ie.gloYdot);
            formatData.AddField("gloYdotdot", ie.gloYdotdot);
            formatData.AddField("gloZ", ie.gloZ);
            formatData.AddField("gloZdot", ie.gloZdot);
            formatData.AddField("gloZdotdot", ie.gloZdotdot);
            if (ie.OptionalExtension != null)
            {
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition,formatData,context);
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModel_GLONASS_ECEF ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeNavModel_GLONASS_ECEF ie)
        {
            return "navModelGLONASS-ECEF";
        }
    }
}
