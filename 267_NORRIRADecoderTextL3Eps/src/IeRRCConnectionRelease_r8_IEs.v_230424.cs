using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    ///  decoder-script produced file
    /// </summary>
    // A generated C# static class with extension methods providing formated information
    // for IeRRCConnectionRelease_r8_IEs objects

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRelease_r8_IEs
    {
         public static void FormatIE(
            this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_r8_IEs ie,
             FormatData formatData,
            TextDecoderContext context)
        {

            string releaseCause = string.Empty;
            releaseCause = string.Format("{0}", ReleaseCauseTable.Lookup(ie.releaseCause));
            formatData.AddField("ReleaseCause", releaseCause);


            if (ie.OptionalredirectedCarrierInfo != null)
            {
                formatData.BeginIE("RedirectedCarrierInfo", IeRedirectedCarrierInfo.GetValueText(ie.OptionalredirectedCarrierInfo));
                IeRedirectedCarrierInfo.FormatIE(ie.OptionalredirectedCarrierInfo, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalidleModeMobilityControlInfo != null)
            {
                formatData.BeginIE("IdleModeMobilityControlInfo", IeIdleModeMobilityControlInfo.GetValueText(ie.OptionalidleModeMobilityControlInfo));
                IeIdleModeMobilityControlInfo.FormatIE(ie.OptionalidleModeMobilityControlInfo, formatData, context);
                formatData.EndIE();
            }


            if (ie.OptionalnonCriticalExtension != null)
            {
                formatData.BeginIE("NonCriticalExtension", IeRRCConnectionRelease_v890_IEs.GetValueText(ie.OptionalnonCriticalExtension));
                IeRRCConnectionRelease_v890_IEs.FormatIE(ie.OptionalnonCriticalExtension, formatData, context);
                formatData.EndIE();
            }


        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_r8_IEs ie)
        {
            return "";
        }


        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeRRCConnectionRelease_r8_IEs ie)
        {
            return "IeRRCConnectionRelease_r8_IEs";
        }

    }//end static class IeRRCConnectionRelease_r8_IEs
}// end namespace NORRIRA.Decoder.Text.L3Eps
