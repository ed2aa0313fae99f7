using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeARFCN_IndexArray
    {
        // ARFCN Index List

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeARFCN_IndexArray ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            
            if (ie.IndexList != null) 
            {
                formatData.BeginArray("ARFCN Index List", string.Empty);
                foreach (byte field in ie.IndexList) 
                {
                    strValue = string.Format("{0}", field);
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeARFCN_IndexArray ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeARFCN_IndexArray ie)
        {
            return "ARFCN Index List";
        }



    }
}
