namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    
    /// <summary>
    /// AUTO GENERATED BASED ON API DESCRIPTION "RL-InformationLists" IE
    /// </summary> 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRL_InformationLists
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRL_InformationLists ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrl_AdditionInfoList != null)
            {
                formatData.BeginIE("rl-AdditionInfoList", IeRL_AdditionInfoList.GetValueText(ie.Optionalrl_AdditionInfoList));
                IeRL_AdditionInfoList.FormatIE(ie.Optionalrl_AdditionInfoList, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalrL_RemovalInformationList != null)
            {
                formatData.BeginIE("rL-RemovalInformationList", IeRL_RemovalInformationList.GetValueText(ie.OptionalrL_RemovalInformationList));
                IeRL_RemovalInformationList.FormatIE(ie.OptionalrL_RemovalInformationList, formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRL_InformationLists ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRL_InformationLists ie)
        {
            return "RL_InformationLists";
        }
    }
}
