using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.SharedUtility
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUnknownExtensionAdditionItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.SharedUtility.IeUnknownExtensionAdditionItem ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			formatData.BeginIE( IeAsn1PerSemiConstrainedWholeNumber.GetName( ie.SkipBytesLength ), IeAsn1PerSemiConstrainedWholeNumber.GetValueText( ie.SkipBytesLength ) );
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE( ie.SkipBytesLength, formatData, context );
			formatData.EndIE();
        }

        /// <summary>
        /// Returns text of only value of given IE.
        /// </summary>
        /// <param name="ie">Instance of IeUnknownExtensionAdditionItem.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.SharedUtility.IeUnknownExtensionAdditionItem ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.SharedUtility.IeUnknownExtensionAdditionItem ie)
        {
            return "IeUnknownExtensionAdditionItem";
        }
    }
}
