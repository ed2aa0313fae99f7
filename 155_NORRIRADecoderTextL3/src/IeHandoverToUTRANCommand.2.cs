using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHandoverToUTRANCommand
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand ie, FormatData formatData, TextDecoderContext context)
        {
            
            
            string valueText_8 = string.Empty;
            if (ie._choice_2 == 0) {{ valueText_8 = "r3"; }} 
            else if (ie._choice_2 == 1) {{ valueText_8 = "criticalExtensions"; }} 
            else {{ valueText_8 = "ERROR Unknown choice"; }} 
            formatData.AddField("HandoverToUTRANCommand", valueText_8);
            if (ie.Optionalr3 != null) {{ 
                formatData.BeginIE("handoverToUTRANCommand-r3", ie.Optionalr3.handoverToUTRANCommand_r3.GetValueText());
                ie.Optionalr3.handoverToUTRANCommand_r3.FormatIE(formatData, context);
                formatData.EndIE();
            }} 
            if (ie.OptionalcriticalExtensions != null) {{ 
                string valueText_9 = string.Empty;
                if (ie.OptionalcriticalExtensions._choice_4 == 0) {{ valueText_9 = "r4"; }} 
                else if (ie.OptionalcriticalExtensions._choice_4 == 1) {{ valueText_9 = "criticalExtensions"; }} 
                else {{ valueText_9 = "ERROR Unknown choice"; }} 
                formatData.AddField("criticalExtensions", valueText_9);
                if (ie.OptionalcriticalExtensions.Optionalr4 != null) {{ 
                    formatData.BeginIE("handoverToUTRANCommand-r4", ie.OptionalcriticalExtensions.Optionalr4.handoverToUTRANCommand_r4.GetValueText());
                    ie.OptionalcriticalExtensions.Optionalr4.handoverToUTRANCommand_r4.FormatIE(formatData, context);
                    formatData.EndIE();
                }} 
                if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null) {{ 
                    string valueText_10 = string.Empty;
                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_6 == 0) {{ valueText_10 = "r5"; }} 
                    else if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_6 == 1) {{ valueText_10 = "criticalExtensions"; }} 
                    else {{ valueText_10 = "ERROR Unknown choice"; }} 
                    formatData.AddField("criticalExtensions", valueText_10);
                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr5 != null) {{ 
                        formatData.BeginIE("handoverToUTRANCommand-r5", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr5.handoverToUTRANCommand_r5.GetValueText());
                        ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr5.handoverToUTRANCommand_r5.FormatIE(formatData, context);
                        formatData.EndIE();
                    }} 
                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null) {{ 
                        string valueText_11 = string.Empty;
                        if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_8 == 0) {{ valueText_11 = "r6"; }} 
                        else if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_8 == 1) {{ valueText_11 = "criticalExtensions"; }} 
                        else {{ valueText_11 = "ERROR Unknown choice"; }} 
                        formatData.AddField("criticalExtensions", valueText_11);
                        if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6 != null) {{ 
                            formatData.BeginIE("handoverToUTRANCommand-r6", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6.handoverToUTRANCommand_r6.GetValueText());
                            ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6.handoverToUTRANCommand_r6.FormatIE(formatData, context);
                            formatData.EndIE();
                            if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6.Optionalv6b0NonCriticalExtensions != null) {{ 
                                formatData.BeginIE("handoverToUTRANCommand-v6b0ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6.Optionalv6b0NonCriticalExtensions.handoverToUTRANCommand_v6b0ext.GetValueText());
                                ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr6.Optionalv6b0NonCriticalExtensions.handoverToUTRANCommand_v6b0ext.FormatIE(formatData, context);
                                formatData.EndIE();
                            }} 
                        }} 
                        if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null) {{ 
                            string valueText_12 = string.Empty;
                            if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_10 == 0) {{ valueText_12 = "r7"; }} 
                            else if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_10 == 1) {{ valueText_12 = "criticalExtensions"; }} 
                            else {{ valueText_12 = "ERROR Unknown choice"; }} 
                            formatData.AddField("criticalExtensions", valueText_12);
                            if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7 != null) {{ 
                                formatData.BeginIE("handoverToUTRANCommand-r7", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.handoverToUTRANCommand_r7.GetValueText());
                                ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.handoverToUTRANCommand_r7.FormatIE(formatData, context);
                                formatData.EndIE();
                                if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions != null) {{ 
                                    formatData.BeginIE("handoverToUTRANCommand-v780ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.handoverToUTRANCommand_v780ext.GetValueText());
                                    ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.handoverToUTRANCommand_v780ext.FormatIE(formatData, context);
                                    formatData.EndIE();
                                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions != null) {{ 
                                        formatData.BeginIE("handoverToUTRANCommand-v820ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.handoverToUTRANCommand_v820ext.GetValueText());
                                        ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.handoverToUTRANCommand_v820ext.FormatIE(formatData, context);
                                        formatData.EndIE();
                                        if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.Optionalv7d0NonCriticalExtensions != null) {{ 
                                            formatData.BeginIE("handoverToUTRANCommand-v7d0ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.handoverToUTRANCommand_v7d0ext.GetValueText());
                                            ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr7.Optionalv780NonCriticalExtensions.Optionalv820NonCriticalExtensions.Optionalv7d0NonCriticalExtensions.handoverToUTRANCommand_v7d0ext.FormatIE(formatData, context);
                                            formatData.EndIE();
                                        }} 
                                    }} 
                                }} 
                            }} 
                            if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null) {{ 
                                string valueText_13 = string.Empty;
                                if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_12 == 0) {{ valueText_13 = "r8"; }} 
                                else if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_12 == 1) {{ valueText_13 = "criticalExtensions"; }} 
                                else {{ valueText_13 = "ERROR Unknown choice"; }} 
                                formatData.AddField("criticalExtensions", valueText_13);
                                if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8 != null) {{ 
                                    formatData.BeginIE("handoverToUTRANCommand-r8", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.handoverToUTRANCommand_r8.GetValueText());
                                    ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.handoverToUTRANCommand_r8.FormatIE(formatData, context);
                                    formatData.EndIE();
                                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1 != null) {{ 
                                        formatData.BeginIE("handoverToUTRANCommand-v7d0ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.handoverToUTRANCommand_v7d0ext.GetValueText());
                                        ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.handoverToUTRANCommand_v7d0ext.FormatIE(formatData, context);
                                        formatData.EndIE();
                                        if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions != null) {{ 
                                            formatData.BeginIE("handoverToUTRANCommand-v890ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.handoverToUTRANCommand_v890ext.GetValueText());
                                            ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.handoverToUTRANCommand_v890ext.FormatIE(formatData, context);
                                            formatData.EndIE();
                                            if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions != null) {{ 
                                                formatData.BeginIE("handoverToUTRANCommand-v8a0ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.handoverToUTRANCommand_v8a0ext.GetValueText());
                                                ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr8.Optionalv7d0NonCriticalExtensions_1.Optionalv890NonCriticalExtensions.Optionalv8a0NonCriticalExtensions.handoverToUTRANCommand_v8a0ext.FormatIE(formatData, context);
                                                formatData.EndIE();
                                            }} 
                                        }} 
                                    }} 
                                }} 
                                if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null) {{ 
                                    string valueText_14 = string.Empty;
                                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_14 == 0) {{ valueText_14 = "r9"; }} 
                                    else if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5._choice_14 == 1) {{ valueText_14 = "criticalExtensions"; }} 
                                    else {{ valueText_14 = "ERROR Unknown choice"; }} 
                                    formatData.AddField("criticalExtensions", valueText_14);
                                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9 != null) {{ 
                                        formatData.BeginIE("handoverToUTRANCommand-r9", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9.handoverToUTRANCommand_r9.GetValueText());
                                        ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9.handoverToUTRANCommand_r9.FormatIE(formatData, context);
                                        formatData.EndIE();
                                        if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9.Optionalv9c0NonCriticalExtensions != null) {{ 
                                            formatData.BeginIE("handoverToUTRANCommand-v9c0ext", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9.Optionalv9c0NonCriticalExtensions.handoverToUTRANCommand_v9c0ext.GetValueText());
                                            ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.Optionalr9.Optionalv9c0NonCriticalExtensions.handoverToUTRANCommand_v9c0ext.FormatIE(formatData, context);
                                            formatData.EndIE();
                                        }} 
                                    }} 
                                    if (ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions != null) {{ 
                                        formatData.BeginIE("criticalExtensions", ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.GetValueText());
                                        ie.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5.OptionalcriticalExtensions_6criticalExtensions.FormatIE(formatData, context);
                                        formatData.EndIE();
                                    }} 
                                }} 
                            }} 
                        }} 
                    }} 
                }} 
            }} 
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand ie)
        {
            return string.Empty;
        }
        
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand ie)
        {
            return "HandoverToUTRANCommand";
        }
    }
}
