using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [MessageAttribute(MessageIdentity.QualcommServiceConfigurationVer2)]
    [DisplayName("Service Configuration Ver2")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommServiceConfigurationVer2
    {
        private static void FormatMessage(Messages.Qualcomm.QualcommServiceConfigurationVer2 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                // Call FormatMessage for base class.
                MethodInfo formatAimMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (null != formatAimMessageMethod)
                {
                    formatAimMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }

                // Generate text for each property of the message.
                formatData.AddField("FWD_MUX_OPTION", message.FWD_MUX_OPTION);
                formatData.AddField("REV_MUX_OPTION", message.REV_MUX_OPTION);
                formatData.AddField("FWD_NUM_BITS", message.FWD_NUM_BITS);
                formatData.AddField("REV_NUM_BITS", message.REV_NUM_BITS);
                formatData.AddField("reserved", message.reserved);

                formatData.AddField("R_SCH", message.R_SCH);
                formatData.AddField("F_SCH", message.F_SCH);
                formatData.AddField("DCCH", message.DCCH);
                formatData.AddField("FCH", message.FCH);

                formatData.AddField("NUM_CON_REC", message.NUM_CON_REC);
                formatData.AddField("NUM_LPM_ENTRIES", message.NUM_LPM_ENTRIES);
                formatData.AddField("NUM_LTU_TABLES", message.NUM_LTU_TABLES);

                if (message.OptionalFCH_info != null)
                {
                    formatData.BeginIE(IeQ_ChannelInfo_10C5.GetName(message.OptionalFCH_info), IeQ_ChannelInfo_10C5.GetValueText(message.OptionalFCH_info));
                    {
                        IeQ_ChannelInfo_10C5.FormatIE(message.OptionalFCH_info, formatData, context);
                    }
                    formatData.EndIE();
                }

                if (message.OptionalDCCH_info != null)
                {
                    formatData.BeginIE(IeQ_ChannelInfo_10C5.GetName(message.OptionalDCCH_info), IeQ_ChannelInfo_10C5.GetValueText(message.OptionalDCCH_info));
                    {
                        IeQ_ChannelInfo_10C5.FormatIE(message.OptionalDCCH_info, formatData, context);
                    }
                    formatData.EndIE();
                }

                if (message.OptionalF_SCH_info != null)
                {
                    formatData.BeginIE(IeQ_SchInfo_10C5.GetName(message.OptionalF_SCH_info), IeQ_SchInfo_10C5.GetValueText(message.OptionalF_SCH_info));
                    {
                        IeQ_SchInfo_10C5.FormatIE(message.OptionalF_SCH_info, formatData, context);
                    }
                    formatData.EndIE();
                }

                if (message.OptionalR_SCH_info != null)
                {
                    formatData.BeginIE(IeQ_SchInfo_10C5.GetName(message.OptionalR_SCH_info), IeQ_SchInfo_10C5.GetValueText(message.OptionalR_SCH_info));
                    {
                        IeQ_SchInfo_10C5.FormatIE(message.OptionalR_SCH_info, formatData, context);
                    }
                    formatData.EndIE();
                }

                if (message.OptionalCON_REC_Array != null)
                {
                    formatData.BeginArray("OptionalCON_REC_Array", String.Empty);

                    foreach (Messages.Qualcomm.IeQ_ConRecInfo_10C5 element in message.OptionalCON_REC_Array)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        formatData.BeginIE(IeQ_ConRecInfo_10C5.GetName(element), IeQ_ConRecInfo_10C5.GetValueText(element));
                        {
                            IeQ_ConRecInfo_10C5.FormatIE(element, formatData, context);
                        }
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                if (message.OptionalLPM_Array != null)
                {
                    formatData.BeginArray("OptionalLPM_Array", String.Empty);

                    foreach (Messages.Qualcomm.IeQ_LpmInfo_10C5 element in message.OptionalLPM_Array)
                    {
                        formatData.BeginArrayItem(String.Empty);
                        formatData.BeginIE(IeQ_LpmInfo_10C5.GetName(element), IeQ_LpmInfo_10C5.GetValueText(element));
                        {
                            IeQ_LpmInfo_10C5.FormatIE(element, formatData, context);
                        }
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }

                if (message.OptionalLTU != null)
                {
                    if (message.OptionalLTU.LTU_Array == null)
                    {
                        formatData.BeginIE(IeQ_LtuTableIdRecord_10C5.GetName(message.OptionalLTU.ltuTable), IeQ_LtuTableIdRecord_10C5.GetValueText(message.OptionalLTU.ltuTable));
                        {
                            IeQ_LtuTableIdRecord_10C5.FormatIE(message.OptionalLTU.ltuTable, formatData, context);
                        }
                        formatData.EndIE();
                    }
                    else
                    {
                        formatData.BeginArray("OptionalLTU_Array", String.Empty);

                        foreach (Messages.Qualcomm.IeQ_LtuInfo_10C5 element in message.OptionalLTU.LTU_Array)
                        {
                            formatData.BeginArrayItem(String.Empty);
                            formatData.BeginIE(IeQ_LtuInfo_10C5.GetName(element), IeQ_LtuInfo_10C5.GetValueText(element));
                            {
                                IeQ_LtuInfo_10C5.FormatIE(element, formatData, context);
                            }
                            formatData.EndIE();
                            formatData.EndArrayItem();
                        }

                        formatData.EndArray();
                    }
                }
            }
        }
        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rc = false;

            if (message is Messages.Qualcomm.QualcommServiceConfigurationVer2)
            {
                FormatMessage((Messages.Qualcomm.QualcommServiceConfigurationVer2)message, formatData, context);

                rc = true;
            }

            return rc;
        }
    }
}
