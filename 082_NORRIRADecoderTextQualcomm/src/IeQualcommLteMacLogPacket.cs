namespace NORRIRA.Decoder.Text.Qualcomm
{
    using global::System;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::NORRIRA.Decoder.Messages.Qualcomm;
    using global::NORRIRA.Decoder.Text.Internal;
    using global::NORRIRA.Decoder.Text.Qualcomm.Tables;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommLteMacLogPacket
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogPacket ie, FormatData formatData, TextDecoderContext context)
        {
            #region Fields
            formatData.AddField(@"Version", ie.Version);
            if (null != ie.OptionalKnownVersion)
            {
                formatData.AddField(@"Number Of Subpackets", ie.OptionalKnownVersion.NumberOfSubpackets);
                string itemSeparator = string.Empty;
                if (null != ie.OptionalKnownVersion.Subpackets)
                {
                    formatData.BeginArray(@"Subpackets", string.Empty);
                    foreach (global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogSubpacket item in ie.OptionalKnownVersion.Subpackets)
                    {
                        formatData.BeginArrayItem(itemSeparator);
                        formatData.BeginIE(item.GetName(), item.GetValueText());
                        item.FormatIE(formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                } // fi
            } // fi
            #endregion Fields
        }
        
        
        /// <summary>
        /// Gets this instance of <see cref="IeQualcommLteMacLogPacket"/> value as string.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeQualcommLteMacLogPacket"/>.</param>
        /// <returns>The value as string.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogPacket ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Gets the name of <see cref="IeQualcommLteMacLogPacket"/> type.
        /// </summary>
        /// <param name="ie">Information element of type <see cref="IeQualcommLteMacLogPacket"/>.</param>
        /// <returns>The name of information element formatted as string.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteMacLogPacket ie)
        {
            return @"Qualcomm LTE MAC Log Packet";
        }
    }
}
