namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSrsConfigurationDedicated
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeSrsConfigurationDedicated ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            string fieldValue = string.Empty;
            fieldValue = string.Format(@"{0}", ie.SrsEnable);
            formatData.AddField(@"SRS Enable", fieldValue);
            if (null != ie.OptionalSrsBandwidth)
            {
                formatData.AddField(@"Optional SRS Bandwidth", ie.OptionalSrsBandwidth);
                formatData.AddField(@"Optional SRS Hopping Bandwidth", ie.OptionalSrsHoppingBandwidth);
                formatData.AddField(@"Optional Frequency Domain Position", ie.OptionalFrequencyDomainPosition);
                fieldValue = string.Format(@"{0}", ie.OptionalDuration);
                formatData.AddField(@"Optional Duration", fieldValue);
                formatData.AddField(@"Optional SRS Config Index", ie.OptionalSrsConfigIndex);
                formatData.AddField(@"Optional Tx Combination", ie.OptionalTxCombination);
                formatData.AddField(@"Optional Cyclic Shift", ie.OptionalCyclicShift);
            } // fi
            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IeSrsConfigurationDedicated"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeSrsConfigurationDedicated"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeSrsConfigurationDedicated ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IeSrsConfigurationDedicated"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeSrsConfigurationDedicated"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeSrsConfigurationDedicated ie)
        {
            return @"SRS Configuration Dedicated";
        }
    }
}
