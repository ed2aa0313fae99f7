using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSaveBitPosition
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			formatData.AddField( "bitPosition", ie.bitPosition );
		}

        /// <summary>
        /// Returns text of only value of given IE.
        /// </summary>
        /// <param name="ie">Instance of IeSaveBitPosition.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeSaveBitPosition ie)
        {
            return "IeSaveBitPosition";
        }
    }
}
