namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Reflection;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.Qualcomm.Tables;

    [Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_WCDMA_Dedicated_Physical_Channels_Downlink)]
    [DisplayName("Dedicated Physical Channels Downlink")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommDedicatedPhysicalChannelsDownlink
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommDedicatedPhysicalChannelsDownlink message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L3BasicTypes", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
                { string fieldName = string.Concat("", 31770);
                    formatData.AddField(fieldName, message.CctrchId);
                }
                { string result;
                    if (message.DivMode == 0)
                    {
                        result = string.Concat("", 54652);
                    }
                    else if (message.DivMode == 1)
                    {
                        result = string.Concat("", 43275);
                    }
                    else
                    {
                        result = Framework.Text.TextUtility.Unknown;
                    }

                    string fieldName = string.Concat("", 52018);
                    formatData.AddField(fieldName, result);
                }
                { string result;
                    if (message.ChanState == 0)
                    {
                        result = string.Concat("", 3358);
                    }
                    else if (message.ChanState == 1)
                    {
                        result = string.Concat("", 25655);
                    }
                    else
                    {
                        result = Framework.Text.TextUtility.Unknown;
                    }

                    string fieldName = string.Concat("", 32754);
                    formatData.AddField(fieldName, result);
                }
                if (message.OptionalCHAN_ADDED != null)
                {
                    { string fieldName = string.Concat("", 57424);
                        string fieldValue = string.Format("{0} ({1})", message.OptionalCHAN_ADDED.SltFmtDp, SltFmtDpTableTable.Lookup(message.OptionalCHAN_ADDED.SltFmtDp));
                        formatData.AddField(fieldName, fieldValue);
                    }
                    { string fieldName = string.Concat("", 54088);
                        formatData.AddField(fieldName, message.OptionalCHAN_ADDED.NumRl);
                    }
                    if (message.OptionalCHAN_ADDED.RadioLinkArray != null)
                    {
                        { string arrayName = string.Concat("", 17996);
                            formatData.BeginArray(arrayName, string.Empty);
                            { string arrayItemName = string.Empty;
                                foreach(global::NORRIRA.Decoder.Messages.Qualcomm.IePhysicalChannelsRadioLink item in message.OptionalCHAN_ADDED.RadioLinkArray)
                                {
                                    formatData.BeginArrayItem(arrayItemName);

                                    global::NORRIRA.Decoder.Text.Qualcomm.IePhysicalChannelsRadioLink.FormatIE(item, formatData, context);

                                    formatData.EndArrayItem();
                                }
                            }

                            formatData.EndArray();
                        }
                    }
                }

            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommDedicatedPhysicalChannelsDownlink concreteMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommDedicatedPhysicalChannelsDownlink;
            if (concreteMessage != null)
            {
                FormatMessage(concreteMessage, formatData, context);
                {
                    handled = true;
                }
            }

            return handled;
        }
    }
} // namespace NORRIRA.Decoder.Text.Qualcomm
