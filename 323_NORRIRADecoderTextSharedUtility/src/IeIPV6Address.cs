using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIPV6Address
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV6Address ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			formatData.AddField( "address", string.Format( "{0}:{1}:{2}:{3}:{4}:{5}:{6}:{7}", ie.address1, ie.address2, ie.address3, ie.address4, ie.address5, ie.address6, ie.address7, ie.address8 ) );
        }

        /// <summary>
        /// Returns text of only value of given IE.
        /// </summary>
        /// <param name="ie">Instance of IeIPV6Address.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV6Address ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeIPV6Address ie)
        {
            return "IeIPV6Address";
        }
    }
}
