using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier
    {
        
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string index = string.Empty;
                if (ie.Carrier != null)
                {
                    formatData.BeginArray("Carrier", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier.CarrierElement item in ie.Carrier)
                    {
                        formatData.BeginArrayItem(index);
                        IeQualcommCarrierID.FormatIE(item.CarrierID, formatData, context);
                        formatData.BeginIE(IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame.GetName(item.SubFrame), IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame.GetValueText(item.SubFrame));
                        IeQualcomm1xEvdoMulticarrierRABUpdateInfo_SubFrame.FormatIE(item.SubFrame, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcomm1xEvdoMulticarrierRABUpdateInfo_Carrier ie)
        {
            return "Carrier";
        }
    }
}
