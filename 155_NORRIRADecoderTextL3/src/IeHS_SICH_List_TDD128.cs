namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;

    /// <summary>
    /// Handling text formatting of the IE.
    ///
    /// For background on how text formatting works, see AbstractTextDecoder.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHS_SICH_List_TDD128
    {
        /// <summary>
        /// TEXT formatting of an IE.
        ///
        /// Create a hierarchy of FormatData containing the significant data found in the IE.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_List_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            /////////////////////
            // Local Variables //
            /////////////////////
            string tempString = string.Empty;
            if(ie._sequence_1 != null)
            {
                formatData.BeginArray("HS-SICH-List-TDD128", string.Empty);
                foreach(NORRIRA.Decoder.Messages.L3.IeHS_SICH_List_TDD128._sequence_1Element elemItem in ie._sequence_1)
                {
                    formatData.BeginArrayItem(tempString);
                    string choiceString = string.Empty;
                    if (elemItem._choice_2 == 0)
                    {
                        choiceString = "implicit";
                    }
                    else if (elemItem._choice_2 == 1)
                    {
                        choiceString = "explicit";
                    }
                    else
                    {
                        choiceString = "ERROR Unknown choice";
                    }
                    formatData.AddField("noName", choiceString);
                    if (elemItem.Optionalimplicit_ != null)
                    {
                        formatData.AddField("hS-SCCH-Index", elemItem.Optionalimplicit_.hS_SCCH_Index);
                    }
                    if (elemItem.Optionalexplicit_kwdhS_SICH_Info != null)
                    {
                        formatData.BeginIE("hS-SICH-Info", elemItem.Optionalexplicit_kwdhS_SICH_Info.GetValueText());
						elemItem.Optionalexplicit_kwdhS_SICH_Info.FormatIE(formatData, context);
            			formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// Extract value from the IE, and return a string with formatting specific for this type.
        ///
        /// This is used to display the value within the braces of the IE line in the Text Decoder Ouput, meaning
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types will not have a useful value to display here, in which case an empty string is
        /// acceptable.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_List_TDD128 ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Determine the name to be used for this IE when decoded.
        ///
        /// This is used as the first token in the TEXT decoded IE.
        /// <pre>IE [value] {
        /// </pre>
        /// It is possible that some IE types could return an empty string if the IE name is never to be displayed, but this
        /// should not be common.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHS_SICH_List_TDD128 ie)
        {
            return "HS_SICH_List_TDD128";
        }
    }
}
