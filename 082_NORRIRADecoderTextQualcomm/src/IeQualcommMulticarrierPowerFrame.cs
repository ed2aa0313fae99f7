namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Business;

    /// <summary>
    /// Text Formatting for IieQualcommMulticarrierPowerFrame IE
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommMulticarrierPowerFrame
    {
        /// <summary>
        /// Formats IE into a FormatData object
        /// </summary>
        /// <param name="ie">the message IE</param>
        /// <param name="formatData">the FormatData object</param>
        /// <param name="context">TextDecoder Context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierPowerFrame ie, FormatData formatData, TextDecoderContext context)
        {
			
            /* Sub Fields */
            formatData.BeginIE("CarrierId", NORRIRA.Decoder.Text.Qualcomm.IeQualcommClientId.GetValueText(ie.CarrierId));
			NORRIRA.Decoder.Text.Qualcomm.IeQualcommClientId.FormatIE(ie.CarrierId, formatData, context);
			formatData.EndIE();
			formatData.BeginIE("PowerInfo", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerInformation.GetValueText(ie.PowerInfo));
			NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerInformation.FormatIE(ie.PowerInfo, formatData, context);
			formatData.EndIE();
            formatData.BeginIE("TxOpenLoopPower", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.GetValueText(ie.TxOpenLoopPower));
			NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.FormatIE(ie.TxOpenLoopPower, formatData, context);
			formatData.EndIE();
            formatData.BeginIE("TxClosedLoopAdjust", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.GetValueText(ie.TxClosedLoopAdjust));
			NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.FormatIE(ie.TxClosedLoopAdjust, formatData, context);
			formatData.EndIE();
            formatData.BeginIE("TxPilotPower", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.GetValueText(ie.TxPilotPower));
            NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.FormatIE(ie.TxPilotPower, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("TxTotalPower", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.GetValueText(ie.TxTotalPower));
            NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.FormatIE(ie.TxTotalPower, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RxAGC0", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.GetValueText(ie.RxAGC0));
            NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.FormatIE(ie.RxAGC0, formatData, context);
            formatData.EndIE();
            formatData.BeginIE("RxAGC1", NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.GetValueText(ie.RxAGC1));
            NORRIRA.Decoder.Text.Qualcomm.IeQualcommPowerValue_dB_x256.FormatIE(ie.RxAGC1, formatData, context);
            formatData.EndIE();
        }

        /// <summary>
        /// Method to get the value text of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierPowerFrame ie)
        {             
			return string.Empty;
        }

        /// <summary>
        /// Method to get the name of the IE.  This will be displayed in the Hierarchy Window.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommMulticarrierPowerFrame ie)
        {
            
            return "IeQualcommMulticarrierPowerFrame";
        }
    }
}
