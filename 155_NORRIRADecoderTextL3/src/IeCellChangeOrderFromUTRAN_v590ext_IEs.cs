namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellChangeOrderFromUTRAN_v590ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRAN_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.Optionalgeran_SystemInfoType != null)
            {
                string tempStr = String.Empty;
                if (ie.Optionalgeran_SystemInfoType._choice_2 == 0)
                {
                    tempStr = "sI";
                }
                else if (ie.Optionalgeran_SystemInfoType._choice_2 == 1)
                {
                    tempStr = "pSI";
                }
                else
                {
                    tempStr = "ERROR Unknown choice";
                }
                formatData.AddField("geran-SystemInfoType", tempStr);

                if (ie.Optionalgeran_SystemInfoType.OptionalsI != null)
                {
                    formatData.BeginIE("sI", IeGERAN_SystemInformation.GetValueText(ie.Optionalgeran_SystemInfoType.OptionalsI));
                    ie.Optionalgeran_SystemInfoType.OptionalsI.FormatIE(formatData, context);
                    formatData.EndIE();
                }

                if (ie.Optionalgeran_SystemInfoType.OptionalpSI != null)
                {
                    formatData.BeginIE("pSI", IeGERAN_SystemInformation.GetValueText(ie.Optionalgeran_SystemInfoType.OptionalpSI));
                    ie.Optionalgeran_SystemInfoType.OptionalpSI.FormatIE(formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRAN_v590ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellChangeOrderFromUTRAN_v590ext_IEs ie)
        {
            return "CellChangeOrderFromUTRAN_v590ext_IEs";
        }
    }
}
