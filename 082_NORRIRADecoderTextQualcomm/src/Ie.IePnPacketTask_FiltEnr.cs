using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePnPacketTask_FiltEnr
    {
        /// <summary>
        /// Decodes each part of information element.
        /// </summary>
        /// <param name="ie"></param>
        /// <param name="formatData"></param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask_FiltEnr ie, FormatData formatData,
                                    TextDecoderContext context)
        {
        }//end FormatIE

        /// <summary>
        /// Get value text
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask_FiltEnr ie)
        {
            string tempStr = string.Empty;

            if (ie.Energy_dBx100 == 0)
            {
                tempStr = Strings.IeQualcommPn_ChipEnergyFilt_NotMeasured;
            }
            else
            {
                tempStr = string.Format(Strings.IeQualcommPn_ChipEnergy, (double)ie.Energy_dBx100 / 100);
            }

            return tempStr;
        }//end GetValueText

        /// <summary>
        /// Get name
        /// </summary>
        /// <param name="ie"></param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IePnPacketTask_FiltEnr ie)
        {
            return Strings.IePnPacketTask_FiltEnrName;
        }//end GetName
    }//end class
}//end namespace
