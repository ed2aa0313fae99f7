using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region GNSS_DifferentialCorrectionsSupport format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_DifferentialCorrectionsSupport
    {
        #region GNSS_DifferentialCorrectionsSupport FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsSupport ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("gnss-SignalIDs", IeGNSS_SignalIDs.GetValueText(ie.gnssSignalIDs));
            IeGNSS_SignalIDs.FormatIE(ie.gnssSignalIDs, formatData, context);
            formatData.EndIE();

            string valueText = string.Empty;
            
            if (ie.dgnss_ValidityTimeSup == 0)
            {
                valueText = "Yes";
            }
            else
            {
                valueText = "No";
            }
            
            formatData.AddField( "dgnss-ValidityTimeSup", valueText );
            
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeGNSS_DifferentialCorrectionsSupport ie)
        {
            return "GNSS_DifferentialCorrectionsSupport-v1020";
        }

        #endregion
    }

    #endregion
}
