using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeMeasurementControlSysInfoExtensionAddon_r5
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementControlSysInfoExtensionAddon_r5
    {
        #region Public Static Methods

        /// <summary>
        /// Format the specified IE.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">User can specify the format type he needs from the following: 
        ///         0: Simple: each info text is displayed separately, including IE name and IE value
        ///         1: Detail: each info text is displayed separately, including IE name, IE value and all the inner level info 
        ///         2: Xml: each info text is in XML format, including all the inner level info</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtensionAddon_r5 ie, FormatData formatData, TextDecoderContext context)
        {
            // Write the optionalnewIntraFrequencyCellInfoListAddon-r5
            if (ie.OptionalnewIntraFrequencyCellInfoListAddon_r5 != null)
            {
                string strItemName = string.Empty;
                if (ie.OptionalnewIntraFrequencyCellInfoListAddon_r5._sequence_1 != null)
                {
                    formatData.BeginArray("newIntraFrequencyCellInfoListAddon-r5", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext newIntraFrequencyCellInfoListAddon_r5_Element in ie.OptionalnewIntraFrequencyCellInfoListAddon_r5._sequence_1)
                    {
                        formatData.BeginArrayItem(strItemName);
                        IeCellSelectReselectInfo_v590ext.FormatIE(newIntraFrequencyCellInfoListAddon_r5_Element, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            // Write the optionalnewInterFrequencyCellInfoListAddon-r5
            if (ie.OptionalnewInterFrequencyCellInfoListAddon_r5 != null)
            {
                string strItemName = string.Empty;
                if (ie.OptionalnewInterFrequencyCellInfoListAddon_r5._sequence_2 != null)
                {
                    formatData.BeginArray("newInterFrequencyCellInfoListAddon-r5", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext newInterFrequencyCellInfoListAddon_r5_Element in ie.OptionalnewInterFrequencyCellInfoListAddon_r5._sequence_2)
                    {
                        formatData.BeginArrayItem(strItemName);
                        IeCellSelectReselectInfo_v590ext.FormatIE(newInterFrequencyCellInfoListAddon_r5_Element, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            // Write the optionalnewInterRATCellInfoListAddon-r5
            if (ie.OptionalnewInterRATCellInfoListAddon_r5 != null)
            {
                string strItemName = string.Empty;
                if (ie.OptionalnewInterRATCellInfoListAddon_r5._sequence_3 != null)
                {
                    formatData.BeginArray("newInterRATCellInfoListAddon-r5", string.Empty);

                    foreach (NORRIRA.Decoder.Messages.L3.IeCellSelectReselectInfo_v590ext newInterRATCellInfoListAddon_r5_Element in ie.OptionalnewInterRATCellInfoListAddon_r5._sequence_3)
                    {
                        formatData.BeginArrayItem(strItemName);
                        IeCellSelectReselectInfo_v590ext.FormatIE(newInterRATCellInfoListAddon_r5_Element, formatData, context);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtensionAddon_r5 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementControlSysInfoExtensionAddon_r5 ie)
        {
            return "MeasurementControlSysInfoExtensionAddon_r5";
        }

        #endregion
    }
    #endregion
}
