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
    /// A class providing the text formatting of a 'IeMClass' element.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeMClass
    {
        /// <summary>
        /// A method performing the formatting of a 'IeMClass' element into FormatData.
        /// </summary>
        /// <param name="ie">A 'IeMClass' element being formatted.</param>
        /// <param name="formatData">A helper object holding all formatted data as text strings.</param>
        /// <param name="context">Decoding context for the current decode and format.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeMClass ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField("Class", string.Format("{0}",NORRIRA.Decoder.Text.Data.Tables.PCM_PPP_LCP_MEDTable.Lookup(ie.Class)));
            StringBuilder address = new StringBuilder() ;
            if ( ie.Address != null )
            {
                foreach(byte value in ie.Address )
                {
                    address.Append(string.Format("{0} ",value)) ;
                }
            }
            string addressText = address.ToString();
            if ( ie.Address != null )
            {
                formatData.BeginArray("Address",addressText) ;
                formatData.EndArray() ;
            }
        }
        /// <summary>
        /// Gets the value text for 'IeMClass'.
        /// </summary>
        /// <param name="ie">A 'IeMClass' element.</param>
        /// <returns>A string representing the values of a 'IeMClass' element.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeMClass ie)
        {
            string retVal = string.Empty ;
            return retVal;
        }
        /// <summary>
        /// Gets the name of IeMClass.
        /// </summary>
        /// <param name="ie">IeMClass instance</param>
        /// <returns>The name of the IeMClass</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Data.IeMClass ie)
        {
                    return "Class";
        }
    }
}
