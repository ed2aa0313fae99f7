using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeHsDecodeStatusSampleElementVersion11_ScchInfo2
    {
        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementVersion11_ScchInfo2 ie, FormatData formatData,
                                    TextDecoderContext context)
        {
            if (null != ie.OptionalCase1NoScchOrder)
            {
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FICodeOffset,
                                    ie.OptionalCase1NoScchOrder.FICodeOffset);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FINumberOfCodes,
                                    ie.OptionalCase1NoScchOrder.FINumberOfCodes);
                string temp = string.Empty;
                temp = string.Format(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FIModulationScheme_value,
                                 FirmwareInterpretedModulationSchemeTable.Lookup(ie.OptionalCase1NoScchOrder.FIModulationScheme));
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_FIModulationScheme,
                                    temp);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HarqProcessId,
                                    ie.OptionalCase1NoScchOrder.HarqProcessId);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_XRV, ie.OptionalCase1NoScchOrder.XRV);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_NDI,
                                    ie.OptionalCase1NoScchOrder.NDI);
            }

            if (null != ie.OptionalCase2ScchOrder)
            {
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HsScchOrderType,
                                    ie.OptionalCase2ScchOrder.HsScchOrderType);
                formatData.AddField(Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2_HsScchOrder,
                                    ie.OptionalCase2ScchOrder.HsScchOrder);
            }
        }//end FormatIE

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementVersion11_ScchInfo2 ie)
        {
            return string.Empty;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeHsDecodeStatusSampleElementVersion11_ScchInfo2 ie)
        {
            return Strings.IeHsDecodeStatusSampleElementVersion11_ScchInfo2Name;
        }//end GetName
    }//end class
}//end namespace
