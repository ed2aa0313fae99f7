using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeMBMS_PhyChInformationList_r7
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_PhyChInformationList_r7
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
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformationList_r7 ie, FormatData formatData, TextDecoderContext context)
        {
            string strItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MBMS-PhyChInformationList-r7", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformation_r7 MBMS_PhyChInformationList_r7_Element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strItemName);
                    IeMBMS_PhyChInformation_r7.FormatIE(MBMS_PhyChInformationList_r7_Element, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformationList_r7 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_PhyChInformationList_r7 ie)
        {
            return "MBMS_PhyChInformationList_r7";
        }

        #endregion
    }
    #endregion;
}
