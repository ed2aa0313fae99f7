namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Runtime.Versioning;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Text.L3;
    
    /// <summary>
    /// Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots
    {
        /// <summary>
        /// Format ie.
        /// </summary>
        /// <param name="ie">Ie.</param>
        /// <param name="formatData">Format data.</param>
        /// <param name="context">Context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeQualcommPowerValue_lin_x512.GetName(ie.ASPFiltSinr), (object)IeQualcommPowerValue_lin_x512.GetValueText(ie.ASPFiltSinr));
            IeQualcommPowerValue_lin_x512.FormatIE(ie.ASPFiltSinr, formatData, context);
            formatData.EndIE();
            formatData.AddField("PilotPnASP", ie.PilotPnASP);
            formatData.AddField("RPCValue_x32767", string.Format("{0}: {1}", ie.RPCValue_x32767, ie.RPCValue_x32767 / 32767d));
            formatData.AddField("RPCCellIdx", ie.RPCCellIdx);
        }
        
        /// <summary>
        /// Gets the value text of the ie.
        /// </summary>
        /// <returns>
        /// The value text.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of the ie.
        /// </summary>
        /// <returns>
        /// The name.
        /// </returns>
        /// <param name='ie'>
        /// The ie.
        /// </param>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierAirLinkSummary_ActiveSetPilots ie)
        {
            return "ActiveSetPilots";
        }
    }
}
