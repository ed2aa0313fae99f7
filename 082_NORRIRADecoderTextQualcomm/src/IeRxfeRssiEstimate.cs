namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRxfeRssiEstimate
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeRxfeRssiEstimate ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields

            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IeRxfeRssiEstimate"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeRxfeRssiEstimate"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeRxfeRssiEstimate ie)
        {
            string fieldValue = string.Empty;
            fieldValue = string.Format(@"{0}", ie.Value);
            return fieldValue;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IeRxfeRssiEstimate"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeRxfeRssiEstimate"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeRxfeRssiEstimate ie)
        {
            return @"RXFE RSSI Estimate";
        }
    }
}
