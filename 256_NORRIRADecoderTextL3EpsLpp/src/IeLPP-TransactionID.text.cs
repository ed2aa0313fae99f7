using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLPP_TransactionID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLPP_TransactionID ie,
        FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(StringDecryptor.Decrypt("\x343B\xE134\x4A52\x7BA3\x88BB\x11B2\xFB87\xD084\x175E\x9681\xB51F\xDF59\x6E24", 6587), ie.extensionBit0);
            string strAddField = string.Empty;
            if (ie.Optionalinitiator != null)
            {
                strAddField = string.Format(StringDecryptor.Decrypt(",K", 5635), NORRIRA.Decoder.Text.L3EpsLpp.Tables.InitiatorTable.Lookup(ie.Optionalinitiator.Value));
                formatData.AddField(StringDecryptor.Decrypt("\xE8DE\x40FA\xBC91\x4F37\xB775\x298F\x88DC\xBE99\x473A\x197B\x0EDB\xD850\x4E30\x7427", 8593), strAddField);
            }
            if (ie.OptionalinitiatorExtension != null)
            {
                formatData.BeginIE(StringDecryptor.Decrypt("\x934A\xE918\x715E\x946B\x92E7\x2D96\xBC20\x9F35\x3F0D\x0AAF\x8F3C\x7393\x79A6\xDD46\xF620\x559C\x0A76", 25586), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalinitiatorExtension));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalinitiatorExtension, formatData, context);
                formatData.EndIE();
            }
            formatData.BeginIE(StringDecryptor.Decrypt("\xDAD6\xEE7B\x09D9\x8061\x8873\xCD75\x2AE5\x1F85\x89A7\x2972\x572F\x7E6F\x94E8\x0A6C\xBC9A\x86F3\x90A2\xAF26\x655E\x1215\x2783\x1127\x6B1A\x5E91", 3882), IeTransactionNumber.GetValueText(ie.transactionNumber));
            IeTransactionNumber.FormatIE(ie.transactionNumber, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }
        
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLPP_TransactionID ie)
        {
			return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLPP_TransactionID ie)
        {
            return StringDecryptor.Decrypt("\x5162\xB32D\x16DC\x34B4\xC876\xB09C\x0E66\x64D6\xEC97\x37A9\x7E66\xD28E", 20849);
        }
    }
}
