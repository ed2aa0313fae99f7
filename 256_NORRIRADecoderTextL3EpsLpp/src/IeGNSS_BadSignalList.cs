using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region GNSS_BadSignalList format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_BadSignalList
    {
        #region GNSS_BadSignalList FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeGNSS_BadSignalList ie, FormatData formatData, TextDecoderContext context)
        {
            string sequence_1Description = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("gnss-BadSignalList-r10", string.Empty);
                foreach (Messages.L3EpsLpp.IeBadSignalElement badSignalElement in ie._sequence_1)
                {
                    formatData.BeginArrayItem(sequence_1Description);
                    IeBadSignalElement.FormatIE(badSignalElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeGNSS_BadSignalList ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeGNSS_BadSignalList ie)
        {
            return "GNSS_BadSignalList-r10[]";
        }

        #endregion
    }

    #endregion
}
