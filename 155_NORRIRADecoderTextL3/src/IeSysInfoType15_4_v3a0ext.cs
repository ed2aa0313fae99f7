using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSysInfoType15_4_v3a0ext
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4_v3a0ext ie, FormatData formatData, TextDecoderContext context)
        {
            string id;
            if (ie.Optionalsfn_Offset_Validity != null)
            {
                id = string.Empty;
                id = string.Format("{0}", SFN_Offset_ValidityTable.Lookup(ie.Optionalsfn_Offset_Validity.Value));
                formatData.AddField("sfn-Offset-Validity", id, new object[0]);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4_v3a0ext ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSysInfoType15_4_v3a0ext ie)
        {
            return "SysInfoType15_4_v3a0ext";
        }
    }
}
