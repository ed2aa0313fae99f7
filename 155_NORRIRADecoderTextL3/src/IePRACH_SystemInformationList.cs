using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// System Information of the PRACH(s) in the cell
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePRACH_SystemInformationList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList ie, FormatData formatData, TextDecoderContext context)
        {
            string tmp__B2131 = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("PRACH-SystemInformationList", string.Empty);
                foreach (var tmp__B2133 in ie._sequence_1 )
                {
                    formatData.BeginArrayItem(tmp__B2131);
                    IePRACH_SystemInformation.FormatIE(tmp__B2133, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_SystemInformationList ie)
        {
            return "PRACH_SystemInformationList";
        }
    }
}
