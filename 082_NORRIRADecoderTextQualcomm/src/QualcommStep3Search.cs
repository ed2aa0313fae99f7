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

    [Framework.Text.MessageAttribute(MessageIdentity.Qualcomm_WCDMA_Step3_Search)]
    [DisplayName("Step 3 Search")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommStep3Search
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommStep3Search message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.L3BasicTypes", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[]{message, formatData, context});
                }
                { string result;
                    if (message.LpqHpq == 0)
                    {
                        result = string.Concat("", 9869);
                    }
                    else if (message.LpqHpq == 1)
                    {
                        result = string.Concat("", 14380);
                    }
                    else
                    {
                        result = Framework.Text.TextUtility.Unknown;
                    }

                    string fieldName = string.Concat("", 28593);
                    formatData.AddField(fieldName, result);
                }
                { string fieldName = string.Concat("", 12055);
                    formatData.AddField(fieldName, message.WindSz);
                }
                { string fieldName = string.Concat("", 50659);
                    formatData.AddField(fieldName, message.NcInt);
                }
                { string fieldName = string.Concat("", 61401);
                    formatData.AddField(fieldName, message.NoncInt);
                }
                { string fieldName = string.Concat("", 48286);
                    formatData.AddField(fieldName, message.NumTask);
                }
                if (message.TaskFinishedArray != null)
                {
                    { string arrayName = string.Concat("", 20380);
                        formatData.BeginArray(arrayName, string.Empty);
                        { string arrayItemName = string.Empty;
                            foreach(global::NORRIRA.Decoder.Messages.Qualcomm.IeFinishedTaskAndSc item in message.TaskFinishedArray)
                            {
                                formatData.BeginArrayItem(arrayItemName);

                                global::NORRIRA.Decoder.Text.Qualcomm.IeFinishedTaskAndSc.FormatIE(item, formatData, context);

                                formatData.EndArrayItem();
                            }
                        }

                        formatData.EndArray();
                    }
                }

            }

        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommStep3Search concreteMessage = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommStep3Search;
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
