using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_v920ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v920ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalsupportOfDualCellMIMO != null)
            {
                formatData.BeginIE("supportOfDualCellMIMO: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOfDualCellMIMO));
                NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOfDualCellMIMO, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v920ext_IEs ie)
        {

            string retVal = string.Empty;

            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_v920ext_IEs ie)
        {
            return "RRCConnectionRequest_v920ext_IEs";
        }

    }
}

namespace NORRIRA.Decoder.Text.L3
{

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionSetupComplete_v4b0ext_IEs
    {

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v4b0ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionalue_RadioAccessCapability_v4b0ext != null)
            {
                formatData.BeginIE("ue-RadioAccessCapability-v4b0ext", IeUE_RadioAccessCapability_v4b0ext.GetValueText(ie.Optionalue_RadioAccessCapability_v4b0ext));
                IeUE_RadioAccessCapability_v4b0ext.FormatIE(ie.Optionalue_RadioAccessCapability_v4b0ext, formatData, context);
                formatData.EndIE();
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v4b0ext_IEs ie)
        {

            string retVal = string.Empty;

            return retVal;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetupComplete_v4b0ext_IEs ie)
        {
            return "RRCConnectionSetupComplete_v4b0ext_IEs";
        }

    }
}
