using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    #region IeMeasuredResultsList_v770xet
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasuredResultsList_v770xet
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
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v770xet ie, FormatData formatData, TextDecoderContext context)
        {
            string strItemName = string.Empty;
            if (ie._sequence_1 != null)
            {
                formatData.BeginArray("MeasuredResultsList-v770xet", string.Empty);

                foreach (NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v770xet._sequence_1Element MeasuredResultsList_v770xet_Element in ie._sequence_1)
                {
                    formatData.BeginArrayItem(strItemName);
                    if (MeasuredResultsList_v770xet_Element.OptionalmeasuredResults != null)
                    {
                        formatData.BeginIE("measuredResults", IeMeasuredResults_v770ext.GetValueText(MeasuredResultsList_v770xet_Element.OptionalmeasuredResults));
                        IeMeasuredResults_v770ext.FormatIE(MeasuredResultsList_v770xet_Element.OptionalmeasuredResults, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v770xet ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsList_v770xet ie)
        {
            return "MeasuredResultsList_v770xet";
        }

        #endregion
    }
    #endregion;
}
