using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // DedicatedPriorityInformation 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDedicatedPriorityInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation ie, FormatData formatData, TextDecoderContext context)
        {
            // action
            string valueStr_0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                valueStr_0 = @"clearDedicatedPriorities";
            }
            else if (ie._choice_2 == 1)
            {
                valueStr_0 = @"configureDedicatedPriorities";
            }
            else
            {
                valueStr_0 = @"ERROR Unknown choice";
            }

            formatData.AddField(@"action", valueStr_0);
            // configureDedicatedPriorities
            if (ie.OptionalconfigureDedicatedPriorities != null)
            {
                if (ie.OptionalconfigureDedicatedPriorities.Optionalt_322 != null)
                {
                    string valueStr_1 = string.Empty;
                    valueStr_1 = string.Format("{0}", Tables.T_322Table.Lookup(ie.OptionalconfigureDedicatedPriorities.Optionalt_322.Value));
                    formatData.AddField(@"t-322", valueStr_1);
                }
                if (ie.OptionalconfigureDedicatedPriorities.OptionalpriorityLevelList != null)
                {
                    formatData.BeginIE("priorityLevelList", IePriorityLevelList.GetValueText(ie.OptionalconfigureDedicatedPriorities.OptionalpriorityLevelList));
                    IePriorityLevelList.FormatIE(ie.OptionalconfigureDedicatedPriorities.OptionalpriorityLevelList, formatData, context);
                    formatData.EndIE();
                }
                string valueStr_2 = string.Empty;
                if (ie.OptionalconfigureDedicatedPriorities.eutraDetection == 0)
                {
                    valueStr_2 = @"False";
                }
                else
                {
                    valueStr_2 = @"True";
                }

                formatData.AddField(@"eutraDetection", valueStr_2);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDedicatedPriorityInformation ie)
        {
            return @"DedicatedPriorityInformation";
        }
    }
}
