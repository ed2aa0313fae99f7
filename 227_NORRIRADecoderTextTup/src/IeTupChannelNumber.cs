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
public static class IeTupChannelNumber
{
        /// <summary>
        /// Writes a text representation of Information Element into formatData instance.
        /// </summary>
        /// <param name="ie">Information Element to be formatted.</param>
        /// <param name="formatData">Text format data.</param>
        /// <param name="context">Shared context between other decode steps.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber ie, FormatData formatData, TextDecoderContext context)
{
string value = string.Empty;
if(ie.BandIndex < 16 || ie.BandIndex >= 32 || ie.ChannelNumber<1 || ie.ChannelNumber>124){
             value = string.Format("{0} ({1:d})", NORRIRA.Decoder.Text.Tup.Tables.TupSupportedSystemListTable.Lookup(ie.BandIndex), ie.ChannelNumber);
            }else {
             value = string.Format("{0} ({1:d})", NORRIRA.Decoder.Text.Tup.Tables.TupSupportedSystemListTable.Lookup(16), ie.ChannelNumber);
            }
            formatData.AddField("Channel number", value);


        }

        /// <summary>
        /// Gets a text representation of Information Element data.
        /// </summary>
        /// <param name="ie">Information Element from which text is created.</param>
        /// <returns>Value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber ie)
        {
        return string.Empty;
        }

        /// <summary>
        /// Gets some short summary of Information Element parameters.
        /// </summary>
        /// <param name="ie">Information Element from which text is created.</param>
        /// <returns>Name text.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Tup.IeTupChannelNumber ie)
        {
            return "Channel number";
        }
}

}
