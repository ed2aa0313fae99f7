using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeDL_AddReconfTransChInfo2List
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_AddReconfTransChInfo2List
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
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfo2List ie, FormatData formatData, TextDecoderContext context)
        {
            string strItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("DL-AddReconfTransChInfo2List", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation2 DL_AddReconfTransChInfo2List_Element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strItemName);
                    IeDL_AddReconfTransChInformation2.FormatIE(DL_AddReconfTransChInfo2List_Element, formatData, context);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfo2List ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInfo2List ie)
        {
            return "DL_AddReconfTransChInfo2List";
        }

        #endregion
    }
    #endregion;
}
