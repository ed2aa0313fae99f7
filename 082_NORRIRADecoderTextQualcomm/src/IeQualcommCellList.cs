using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
/// <summary>
/// Formatter for message IE IeQualcommCellList 
/// DataModel specification mapped to 'IeQualcommCellList'.
/// </summary>
namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommCellList
    {
        /// <summary>
        /// Check if necessary and populate FormatData stream with data from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellList.
        /// DataModel specification mapped to 'IeQualcommCellList'
        /// </summary>
        /// <param name="ie"></param> Source ie
        /// <param name="formatData"></param> Destination format data to stream with formatted IE data
        /// <param name="context"></param> Text Decoder context
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("arfcn:", ie.UARFCN);
            formatData.AddField("scList_numItems:", ie.SC_LIST_LENGTH);

            if (ie.scList != null)
            {
                var itemText = string.Empty;
                formatData.BeginArray("scList:", string.Empty);
                foreach (var scList in ie.scList)
                {
                    ushort index = scList;
                    itemText = string.Format("{0}", index);
                    formatData.BeginArrayItem(itemText);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Get human readable formatted value from ie members of type NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellList.
        /// DataModel specification mapped to 'IeQualcommCellList'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellList ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get name for content message IE.
        /// DataModel specification mapped to 'IeQualcommCellList'
        /// </summary>
        /// <param name="ie"></param> Source ie
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommCellList ie)
        {
            return "IeQualcommCellList";
        }
    }
}
