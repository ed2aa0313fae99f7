namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    /// <summary>
    /// This class provides some functionality for the IeReferenceTimeDifferenceToCell structure.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeReferenceTimeDifferenceToCell
    {
        /// <summary>
        /// Formats the specified IeReferenceTimeDifferenceToCell using the specified FormatData data store and TextDecoderContext context.
        /// </summary>
        /// <param name="ie">
        /// The IeReferenceTimeDifferenceToCell to use.
        /// </param>
        /// <param name="formatData">
        /// The FormatData that contains the decoded text.
        /// </param>
        /// <param name="context">
        /// The TextDecoderContext that is the context for decoding.
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;

            #region Convert the bit string value to text format

            //accuracy40 	000
            //accuracy256 	001
            //accuracy2560 	010
            switch (ie._choice_2)
            {
                case 0: value = "accuracy40"; break;
                case 1: value = "accuracy256"; break;
                case 2: value = "accuracy2560"; break;
                default: value = "ERROR Unknown choice"; break;
            }

            formatData.AddField("ReferenceTimeDifferenceToCell", value);
            #endregion

            if (ie.Optionalaccuracy40 != null)
            {
                formatData.AddField("accuracy40", ie.Optionalaccuracy40);
            }

            if (ie.Optionalaccuracy256 != null)
            {
                formatData.AddField("accuracy256", ie.Optionalaccuracy256);
            }

            if (ie.Optionalaccuracy2560 != null)
            {
                formatData.AddField("accuracy2560", ie.Optionalaccuracy2560);
            }
        }

        /// <summary>
        /// Gets the text string value of the specified IeReferenceTimeDifferenceToCell.
        /// </summary>
        /// <param name="ie">
        /// The IeReferenceTimeDifferenceToCell to get the value of.
        /// </param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the specified IeReferenceTimeDifferenceToCell.
        /// </summary>
        /// <param name="ie">
        /// The IeReferenceTimeDifferenceToCell that provides the name.
        /// </param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeReferenceTimeDifferenceToCell ie)
        {
            return "ReferenceTimeDifferenceToCell";
        }
    }
}
