using System.Linq;

using System.Text;


using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Tup;

using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.Tup
{ 
[GeneratedCode("EMPSL","2.0 (C#.NET)")]
public static class IeTupLength1_3
{
        /// <summary>
        /// Writes a text representation of Information Element into formatData instance.
        /// </summary>
        /// <param name="ie">Information Element to be formatted.</param>
        /// <param name="formatData">Text format data.</param>
        /// <param name="context">Shared context between other decode steps.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupLength1_3 ie, FormatData formatData, TextDecoderContext context)
{

        formatData.AddField("Length", ie.Length);
        }

        /// <summary>
        /// Gets a text representation of Information Element data.
        /// </summary>
        /// <param name="ie">Information Element from which text is created.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupLength1_3 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets some short summary of Information Element parameters.
        /// </summary>
        /// <param name="ie">Information Element from which text is created.</param>
        /// <returns>Name text.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupLength1_3 ie)
        {
            return "Length";
        }
}

}
