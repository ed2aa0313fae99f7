namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Internal;

    /// <summary>
    /// Class for formatting individual field of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaDecoderStatus_Bit8
    {
        /// <summary>
        /// Extension method for formatting the message.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit8 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(Strings.Decode("ĀčĐ", 48811), ie.length);
            formatData.AddField(Strings.Decode("đĬę", 12415), ie.value);
        }
        
        /// <summary>
        /// Get the value text.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit8 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get the message name.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit8 ie)
        {
            return Strings.Decode("ĀčĐÎĚĝęĠãĎĜÇĝĮĩĘďĢýĺč", 45185);
        }
    }
    
    /// <summary>
    /// Class for formatting individual field of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaDecoderStatus_Bit16_Signed
    {
        /// <summary>
        /// Extension method for formatting the message.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit16_Signed ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(Strings.Decode("ÀčÖÞÚë", 48811), ie.length);
            formatData.AddField(Strings.Decode("đĬę", 12415), ie.value);
        }
        
        /// <summary>
        /// Get the value text.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit16_Signed ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get the message name.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit16_Signed ie)
        {
            return Strings.Decode("ÀčÖÞÚéĜÚãĎĜÇıĻĿĪďĢýĺč", 19643);
        }
    }
    
    /// <summary>
    /// Class for formatting individual field of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaDecoderStatus_Bit32
    {
        /// <summary>
        /// Extension method for formatting the message.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit32 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(Strings.Decode("ˁľɌɈɽɖɊɌɂɒə÷ɇɂɐɊɂ", 48811), ie.length);
            formatData.AddField(Strings.Decode("đĬę", 12415), ie.value);
        }
        
        /// <summary>
        /// Get the value text.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message value text.</returns>
        public static string GetValueText(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit32 ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get the message name.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message name.</returns>
        public static string GetName(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus_Bit32 ie)
        {
            return Strings.Decode("ɮɉɀɌɩɈɎɂɉɈɟɾəɌəɘɞɲɯɄəȞȟ", 557);
        }
    }
    
    /// <summary>
    /// Class for formatting individual field of the message.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCdmaDecoderStatus
    {
        /// <summary>
        /// Extension method for formatting the message.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <param name="formatData">Formatted data object where decoded messages are added to.</param>
        /// <param name="context">Context while formatting.</param>
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            formatData.AddField(Strings.Decode("ÇøîĿù", 4652), ie.ReportFormat);
            if ((null != ie.OptionalatState))
            {
                formatData.BeginIE(Strings.Decode("÷þĸüøŶüÿ÷ĶĹĻľĿ", 61343), ie.OptionalatState.GetValueText());
                ie.OptionalatState.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if ((null != ie.OptionalpnInc))
            {
                formatData.BeginIE(Strings.Decode("ĶĵľĵðĳúýýĮÿę", 14517), ie.OptionalpnInc.GetValueText());
                ie.OptionalpnInc.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if ((null != ie.OptionalstartPn))
            {
                formatData.BeginIE(Strings.Decode("ĵľĻĵļĴìİĸýįĭ", 36650), ie.OptionalstartPn.GetValueText());
                ie.OptionalstartPn.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
            if ((null != ie.OptionalcellRadius))
            {
                formatData.BeginIE(Strings.Decode("ĵľ÷Ŀĩôþ÷ĻĶ", 46179), ie.OptionalcellRadius.GetValueText());
                ie.OptionalcellRadius.FormatIE(formatData, context);
                formatData.EndIE();
            }
            
        }
        
        /// <summary>
        /// Get the value text.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus ie)
        {
            return string.Empty;
        }
        
        /// <summary>
        /// Get the message name.
        /// </summary>
        /// <param name="ie">The message being processed.</param>
        /// <returns>The message name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeCdmaDecoderStatus ie)
        {
            return Strings.Decode("ĂĉĔĔđĔđ", 27163);
        }
    }
}
