#region Using Directives

using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIMSI_DS_41
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIMSI_DS_41 ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder sb=new StringBuilder();
            if(ie._OctetStringArray_IMSI_DS_41!=null)
            {
                foreach(byte b in ie._OctetStringArray_IMSI_DS_41)
                {
                    sb.Append(String.Format("{0:X2} ",b));
                }
            }
            {
                string theData = sb.ToString();
                {
                    string theString = string.Empty;
                    if (ie._OctetStringArray_IMSI_DS_41 != null)
                    {
                        formatData.BeginArray("Octet string (Hex)", theData);
                        foreach (byte tItIt in ie._OctetStringArray_IMSI_DS_41)
                        {
                            theString = String.Format("0x{0:X2}", tItIt);
                            formatData.BeginArrayItem(theString);
                            formatData.EndArrayItem();
                        }
                        formatData.EndArray();
                    }
                }
            }
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIMSI_DS_41 ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIMSI_DS_41 ie)
        {
            return "IMSI_DS_41";
        }
    }

}
