namespace NORRIRA.Decoder.Text.BraneNia {
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using System.Text;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    
    
    #region Message format
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.TVP_MM_STATUS_REPORT)]
    [DisplayName("MM Status Report")]
    public static class TvpMMStatusReport {
        
        /// <summary>Formats a message.</summary>
        /// <param name="message">The message data.</param>
        /// <param name="formatData">The data that should be written.</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpMMStatusReport message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage() == true)
            {
                System.Reflection.MethodInfo formatHook = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.BraneNia.NoMMState", System.Reflection.Assembly.GetExecutingAssembly());
                while (formatHook != null)
                {
                    formatHook.Invoke(null, new object[] { message, formatData, context });
                    break;
                }
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", string.Empty);
                    foreach (var item in message.Contents)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        
                        if (item.OptionalmmState != null)
                        {
                            formatData.BeginIE(IeMMState.GetName(item.OptionalmmState), IeMMState.GetValueText(item.OptionalmmState));
                            IeMMState.FormatIE(item.OptionalmmState, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalmmTimer != null)
                        {
                            formatData.BeginIE(IeMMTimer.GetName(item.OptionalmmTimer), IeMMTimer.GetValueText(item.OptionalmmTimer));
                            IeMMTimer.FormatIE(item.OptionalmmTimer, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalmmCause != null)
                        {
                            formatData.BeginIE(IeMMCause.GetName(item.OptionalmmCause), IeMMCause.GetValueText(item.OptionalmmCause));
                            IeMMCause.FormatIE(item.OptionalmmCause, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.Optionaltmsi != null)
                        {
                            formatData.BeginIE(IeTVP_TmsiSignature.GetName(item.Optionaltmsi), IeTVP_TmsiSignature.GetValueText(item.Optionaltmsi));
                            IeTVP_TmsiSignature.FormatIE(item.Optionaltmsi, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalLAI != null)
                        {
                            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(item.OptionalLAI.plmn),
                                                 NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(item.OptionalLAI.plmn));
                            NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(item.OptionalLAI.plmn, formatData, context);
                            formatData.EndIE();
                            string lac = string.Empty;
                            if (item.OptionalLAI.Lac == 65534)
                            {
                                lac = "Invalid";
                            }
                            else
                            {
                                lac = string.Format("{0} (0x{1:X4})", item.OptionalLAI.Lac, item.OptionalLAI.Lac);
                            }
                            formatData.AddField("Lac", lac);
                        }

                        if (item.OptionalTa3212InterDescription != null)
                        {
                            formatData.BeginIE(IeT3212DescriptionIntermediate.GetName(item.OptionalTa3212InterDescription), IeT3212DescriptionIntermediate.GetValueText(item.OptionalTa3212InterDescription));
                            IeT3212DescriptionIntermediate.FormatIE(item.OptionalTa3212InterDescription, formatData, context);
                            formatData.EndIE();
                        }
                        if (item.OptionalT3212Description != null)
                        {
                            formatData.BeginIE(IeT3212Description.GetName(item.OptionalT3212Description), IeT3212Description.GetValueText(item.OptionalT3212Description));
                            IeT3212Description.FormatIE(item.OptionalT3212Description, formatData, context);
                            formatData.EndIE();
                        }

                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        
        /// <summary>Formats the data.</summary>
        /// <param name="message">The message.</param>
        /// <param name="formatData">The data TextDecoderWriter.</param>
        /// <returns>If the format was successful.</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool converted = false;
            
            if (message is NORRIRA.Decoder.Messages.BraneNia.TvpMMStatusReport)
            {
                FormatMessage((message as NORRIRA.Decoder.Messages.BraneNia.TvpMMStatusReport), formatData, context);
                converted = true;
            }
            
            return converted;
        }
    }
    #endregion
}
