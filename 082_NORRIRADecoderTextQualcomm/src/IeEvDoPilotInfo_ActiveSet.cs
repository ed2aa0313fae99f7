using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEvDoPilotInfo_ActiveSet
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_ActiveSet ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("PN", ie.PN);
                formatData.BeginIE("pilotEnergy", IeQualcommPowerValue_lin_x512.GetValueText(ie.pilotEnergy));
                IeQualcommPowerValue_lin_x512.FormatIE(ie.pilotEnergy, formatData, context);
                formatData.EndIE();
                formatData.AddField("RPC_Index", ie.RPC_Index);
                formatData.AddField("ASP_Index", ie.ASP_Index);
                formatData.AddField("DRC_Cover", ie.DRC_Cover);
                formatData.AddField("MacIndex", ie.MacIndex);
                formatData.AddField("DropTimerActive", ie.DropTimerActive);
                formatData.AddField("DropTimerExpired", ie.DropTimerExpired);
                formatData.AddField("WinCenter_x2", ie.WinCenter_x2);
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_ActiveSet ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeEvDoPilotInfo_ActiveSet ie)
        {
            return "Active Set";
        }
    }
}
