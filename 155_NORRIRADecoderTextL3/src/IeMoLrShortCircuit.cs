using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;   

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")] 
    public static class IeMoLrShortCircuit
    {
        /// <summary>Format the content of the IeMoLrShortCircuit, and attaches 
        /// it to the FormatData</summary>
        /// <param name="ie">the object to be formated</param>
        /// <param name="formatData">the formatData that the information should
        /// be attached to</param>
        public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3.IeMoLrShortCircuit ie, 
            Framework.Text.FormatData formatData, TextDecoderContext context)
        {
        }

        /// <summary>Gets the value text of the IeMoLrShortCircuit.</summary>
        /// <param name="ie">the value to get the value text for</param>
        /// <returns>The string value that represents the value of the IeMoLrShortCircuit</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMoLrShortCircuit ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of this IeMoLrShortCircuit.</summary>
        /// <param name="ie">the value to get the name for</param>
        /// <returns>The string value that represents the name of the IeMoLrShortCircuit</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMoLrShortCircuit ie)
        {
            return "mo-lrShortCircuit";
        }
    }
}
