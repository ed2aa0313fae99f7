using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAsciiStringBuffer_7bit
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiStringBuffer_7bit ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			byte val = 0;
			string text = string.Empty;
			if ( ie.CharArray != null ) {
				formatData.BeginArray( "CharArray", string.Empty );
				foreach ( byte item in ie.CharArray ) {
					val = item;
					text = string.Format( "{0}", val );
					formatData.BeginArrayItem( text );
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
        }

        /// <summary>
        /// Returns text of only value of given IE.
        /// </summary>
        /// <param name="ie">Instance of IeAsciiStringBuffer_7bit.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiStringBuffer_7bit ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeAsciiStringBuffer_7bit ie)
        {
            return "IeAsciiStringBuffer_7bit";
        }
    }
}
