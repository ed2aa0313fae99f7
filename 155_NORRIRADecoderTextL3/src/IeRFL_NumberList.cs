using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeRFL_NumberList
    {
        // RFL_NumberList

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeRFL_NumberList ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            
            if (ie.RflNumberList != null) 
            {
                formatData.BeginArray("RFL Numbers", string.Empty);
                foreach (byte field in ie.RflNumberList) 
                {
                    strValue = string.Format("{0}", field);
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeRFL_NumberList ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeRFL_NumberList ie)
        {
            return "RFL Number List";
        }



    }
}
