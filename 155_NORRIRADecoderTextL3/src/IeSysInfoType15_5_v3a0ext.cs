using System;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_5_v3a0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_5_v3a0ext ie, 
                                    NORRIRA.Decoder.Framework.Text.FormatData formatData, 
                                    NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string fValue = string.Empty; // temporary holder for field value

            {
                if (ie.Optionalsfn_Offset_Validity.HasValue)
                {
                    fValue = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.SFN_Offset_ValidityTable.Lookup(ie.Optionalsfn_Offset_Validity.Value));
                
                    formatData.AddField("sfn-Offset-Validity", fValue);
                }
            }
            }
        public static String GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_5_v3a0ext ie)
        {
            return String.Empty;

        }
        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_5_v3a0ext ie)
        {
            return "SysInfoType15_5_v3a0ext";

        }
    }
}
