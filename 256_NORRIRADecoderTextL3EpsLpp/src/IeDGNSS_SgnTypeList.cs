using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region DGNSS_SgnTypeList format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGNSS_SgnTypeList
    {
        #region DGNSS_SgnTypeList FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeDGNSS_SgnTypeList ie, FormatData formatData, TextDecoderContext context)
        {
            string sequence_1Description = string.Empty;

            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("dgnss-SgnTypeList-r10", string.Empty);
                foreach (Messages.L3EpsLpp.IeDGNSS_SgnTypeElement dgnss_SgnTypeElement in ie._sequence_1)
                {
                    formatData.BeginArrayItem(sequence_1Description);
                    IeDGNSS_SgnTypeElement.FormatIE(dgnss_SgnTypeElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeDGNSS_SgnTypeList ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeDGNSS_SgnTypeList ie)
        {
            return "DGNSS_SgnTypeList-r10[]";
        }

        #endregion
    }

    #endregion
}
