using System;
using System.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.Text;
using IE = NORRIRA.Decoder.Messages.HiSilicon.IeRrcCellSelectionLteReselectionSystemParameters;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    #region Format IE : Primary

    /// <summary>
    /// Formats the IE into FormatData 
    /// </summary>
    /// <remarks>
    /// This file is used to format the fields of class IeRrcCellSelectionLteReselectionSystemParameters. It contains only the primary format function FormatIE.
    /// </remarks>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.FormatData"/>
    /// <seealso cref="NORRIRA.Decoder.Framework.Text.TextDecoderContext"/>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRrcCellSelectionLteReselectionSystemParameters
    {
        public static void FormatIE(this IE ie, FormatData formatData, TextDecoderContext context)
        {
            #region IE IMPLEMENTATION
            formatData.BeginIE(IeRrcCellSelectionBasicParameters.GetName(ie.BasicReselectionParameters), IeRrcCellSelectionBasicParameters.GetValueText(ie.BasicReselectionParameters));
            IeRrcCellSelectionBasicParameters.FormatIE(ie.BasicReselectionParameters, formatData, context);
            formatData.EndIE();
            formatData.AddField("Inter_Freq_Count", (byte)ie.InterFrequencyCount);
            String reselectionFrequencyValue=string.Empty;

            if (ie.ReselectionFrequencyParameters != null)
            {
                formatData.BeginArray("ReselectionFrequencyParameters", string.Empty);
                foreach (var item in ie.ReselectionFrequencyParameters)
                {
                    formatData.BeginArrayItem(reselectionFrequencyValue);
                    formatData.BeginIE(IeRrcCellSelectionReselectionFrequencyParameters.GetName(item), IeRrcCellSelectionReselectionFrequencyParameters.GetValueText(item));
                    IeRrcCellSelectionReselectionFrequencyParameters.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            #endregion

        }
        #endregion

        #region Format IE : Secondary
        public static string GetValueText(this IE ie)
        {
            return string.Empty;
        }
        #endregion

        #region Format IE : GetName
        public static string GetName(this IE ie)
        {
            return "Inter_RAT_Serving_Cell_Info";
        }
        #endregion


    }
}
