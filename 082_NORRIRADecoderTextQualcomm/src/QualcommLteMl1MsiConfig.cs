namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;

    /// <summary>
    /// Text formatter for the LTE ML1 MSI Config packet
    /// </summary>
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.QualcommLteMl1MsiConfig)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [global::System.ComponentModel.DisplayNameAttribute(@"LTE ML1 MSI Config")]
    public static class QualcommLteMl1MsiConfig
    {
        /// <summary>
        /// Formats a single message
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1MsiConfig message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Find the Format Decoded Message to Invoke
                System.Reflection.MethodInfo method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("FormatDecodedMessage", System.Reflection.Assembly.GetExecutingAssembly());

                // Invoke the FormatMessage method if it's defined
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }

                // Log packet version
                formatData.AddField(@"Version", message.Version);
                formatData.AddField(@"NumRecords", message.NumRecords);
                formatData.AddField(@"MaxMtchConfig", message.MaxMtchConfig);
                string arrayItemLabel = string.Empty;
                if (message.ConfigList != null)
                {
                    formatData.BeginArray(@"Config List", string.Empty);
                    {
                        foreach (Messages.Qualcomm.QualcommLteMl1MsiConfig.ConfigListElement configList in message.ConfigList)
                        {
                            formatData.BeginArrayItem(arrayItemLabel);
                            {
                                formatData.AddField(@"MsiOtaSubframe", configList.MsiOtaSubframe);
                                formatData.AddField(@"MsiOtaFrame", configList.MsiOtaFrame);
                                formatData.AddField(@"AreaId", configList.AreaId);
                                formatData.AddField(@"PmchId", configList.PmchId);
                                string arrayInnerItemLabel = string.Empty;
                                if (configList.MtchList != null)
                                {
                                    formatData.BeginArray(@"Mtch List", string.Empty);
                                    {
                                        foreach (Messages.Qualcomm.QualcommLteMl1MsiConfig.ConfigListElement.MtchListElement mtchList in configList.MtchList)
                                        {
                                            formatData.BeginArrayItem(arrayInnerItemLabel);
                                            {
                                                formatData.AddField(@"StopOrdinalSubframe", mtchList.StopOrdinalSubframe);
                                                string mtchAction = string.Empty;
                                                mtchAction = string.Format(NORRIRA.Decoder.Text.TextDecoderResources.TemplateEnumValue, NORRIRA.Decoder.Text.Qualcomm.Tables.MtchActionTable.Lookup(mtchList.MtchAction));
                                                formatData.AddField(@"MtchAction", mtchAction);
                                                formatData.AddField(@"LcId", mtchList.LcId);
                                            }
                                            formatData.EndArrayItem();
                                        }
                                    }
                                    formatData.EndArray();
                                }
                            }
                            formatData.EndArrayItem();
                        }
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Formats the specified generic Message instance.  This generic method determines the appropriate Message subclass for the object passed in as the message parameter then formats it
        /// </summary>
        /// <param name="message">The message to format</param>
        /// <param name="formatData">Provides a set of methods for formatting decoded data</param>
        /// <param name="context">Provides access to the decoding context for a trace</param>
        /// <returns>True if per the argument is formattable as a QualcommLteMl1MsiConfig OtA packet, otherwise false</returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1MsiConfig castMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteMl1MsiConfig;
            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
