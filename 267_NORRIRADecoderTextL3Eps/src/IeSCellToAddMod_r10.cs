namespace NORRIRA.Decoder.Text.L3Eps
{
    using System.CodeDom.Compiler;
    using System.Numerics;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3Eps;

    /// <summary>
    /// Provides text formatting methods for the IeSCellToAddMod_r10 class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSCellToAddMod_r10
    {
        /// <summary>
        /// Methods to format the top level IE values.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <param name="formatData">View data to be written out.</param>
        /// <param name="context">Decoder context information.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSCellToAddMod_r10 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("sCellIndex-r10", IeSCellIndex_r10.GetValueText(ie.sCellIndex_r10));
            
            IeSCellIndex_r10.FormatIE(ie.sCellIndex_r10, formatData, context);
            formatData.EndIE();
            if (ie.OptionalcellIdentification_r10 != null)
            {
                formatData.BeginIE("physCellId-r10", IePhysCellId.GetValueText(ie.OptionalcellIdentification_r10.physCellId_r10));
                
                IePhysCellId.FormatIE(ie.OptionalcellIdentification_r10.physCellId_r10, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("dl-CarrierFreq-r10", IeARFCN_ValueEUTRA.GetValueText(ie.OptionalcellIdentification_r10.dl_CarrierFreq_r10));
                
                IeARFCN_ValueEUTRA.FormatIE(ie.OptionalcellIdentification_r10.dl_CarrierFreq_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalradioResourceConfigCommonSCell_r10 != null)
            {
                formatData.BeginIE("radioResourceConfigCommonSCell-r10", IeRadioResourceConfigCommonSCell_r10.GetValueText(ie.OptionalradioResourceConfigCommonSCell_r10));
                
                IeRadioResourceConfigCommonSCell_r10.FormatIE(ie.OptionalradioResourceConfigCommonSCell_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalradioResourceConfigDedicatedSCell_r10 != null)
            {
                formatData.BeginIE("radioResourceConfigDedicatedSCell-r10", IeRadioResourceConfigDedicatedSCell_r10.GetValueText(ie.OptionalradioResourceConfigDedicatedSCell_r10));
                
                IeRadioResourceConfigDedicatedSCell_r10.FormatIE(ie.OptionalradioResourceConfigDedicatedSCell_r10, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock1 != null)
                {
                    if (ie.OptionalExtension.OptionalVersionBlock1.Optionaldl_CarrierFreq_v1090 != null)
                    {
                        formatData.BeginIE("dl-CarrierFreq-v1090", IeARFCN_ValueEUTRA_v9e0.GetValueText(ie.OptionalExtension.OptionalVersionBlock1.Optionaldl_CarrierFreq_v1090));
                        
                        IeARFCN_ValueEUTRA_v9e0.FormatIE(ie.OptionalExtension.OptionalVersionBlock1.Optionaldl_CarrierFreq_v1090, formatData, context);
                        formatData.EndIE();
                    }
                }
                
                NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Methods to get the display value text.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSCellToAddMod_r10 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Methods to get the formatted IE name.
        /// </summary>
        /// <param name="ie">Parent object which contains the value.</param>
        /// <returns>The name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSCellToAddMod_r10 ie)
        {
            return "SCellToAddMod-r10";
        }
    }
}
