using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.Data.Tables ;
namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// A class providing the text formatting of a 'IeIP_ToS_Content' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeIP_ToS_Content
    {
        /// <summary>
        /// A method performing the formatting of a 'IeIP_ToS_Content' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeIP_ToS_Content' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeIP_ToS_Content ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("ToS Precedence", string.Format("{0} - {1}",ie.ToS_Precedence,NORRIRA.Decoder.Text.Data.Tables.PCM_TOS_PRECEDENCETable.Lookup(ie.ToS_Precedence))) ;
            string dText = string.Empty ;
            if(ie.ToS_D == 0)
            {
                dText = "  0 - Normal Delay";
            }
            else
            {
                dText = "  1 - Low Delay";
            }
            formatData.AddField("ToS D",dText ) ;
            string tText = string.Empty;
            if(ie.ToS_T == 0)
            {
                tText = "  0 - Normal Throughput";
            }
            else
            {
                tText = "  1 - High Throughput";
            }
            formatData.AddField("ToS T",tText) ;
            string rText = string.Empty;
            if(ie.ToS_R == 0)
            {
                rText = "  0 - Normal Reliability";
            }
            else
            {
                rText = "  1 - High Reliability";
            }
            formatData.AddField("ToS R",rText) ;
            string mText = string.Empty;
            if(ie.ToS_M == 0)
            {
                mText = "  0 - Normal Cost";
            }
            else
            {
                mText = "  1 - Minimize Cost";
            }
            formatData.AddField("ToS M",mText) ;
            return ;
        }
        /// <summary>
        /// Gets the value text for 'IeIP_ToS_Content'.
        /// </summary>
        /// <param name="ie">A 'IeIP_ToS_Content' element.</param>
        /// <returns>A string representing the values of a 'IeIP_ToS_Content' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeIP_ToS_Content ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeIP_ToS_Content.
        /// </summary>
        /// <param name="ie">IeIP_ToS_Content instance</param>
        /// <returns>The name of the IeIP_ToS_Content</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeIP_ToS_Content ie)
        {
                    return "IP ToS Content";
        }
    }
}
