using System.Text;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables ;
namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// A class providing the text formatting of a 'IeMED' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMED
    {
        /// <summary>
        /// A method performing the formatting of a 'IeMED' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeMED' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMED ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            IeMClass.FormatIE(ie.MClass,formatData,context);
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeMED'.
        /// </summary>
        /// <param name="ie">A 'IeMED' element.</param>
        /// <returns>A string representing the values of a 'IeMED' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMED ie)
        {
            string retVal = string.Empty ;
            retVal = string.Format("Length = {0} ",ie.Length);
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeMED.
        /// </summary>
        /// <param name="ie">IeMED instance</param>
        /// <returns>The name of the IeMED</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMED ie)
        {
                    return "Mobile Equipment Description";
        }
    }
}
