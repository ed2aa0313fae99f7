#pragma warning disable 108

using System.IO;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// File generated using EMPSL 2.0
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IeBCCH_ModificationTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBCCH_ModificationTime ie, FormatData formatData, TextDecoderContext context)
        {
            /// SimpleTypeInNamespace
            
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBCCH_ModificationTime ie)
        {
            string valueString = string.Empty;
            valueString = string.Format("{0}", ie.BCCH_ModificationTime);

            return valueString;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBCCH_ModificationTime ie)
        {
            return "BCCH_ModificationTime";
        }

    }
}
