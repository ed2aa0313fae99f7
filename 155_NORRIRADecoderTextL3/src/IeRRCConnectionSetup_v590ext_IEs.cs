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
    public static class IeRRCConnectionSetup_v590ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v590ext_IEs ie, FormatData formatData, TextDecoderContext context)
        {

            if (ie.OptionalsystemSpecificCapUpdateReq != null)
            {
                string tempStr = String.Empty;
                tempStr = String.Format("{0}", SystemSpecificCapUpdateReq_v590extTable.Lookup(ie.OptionalsystemSpecificCapUpdateReq.Value));
                formatData.AddField("systemSpecificCapUpdateReq", tempStr);
            }

            if (ie.Optionaldl_TPC_PowerOffsetPerRL_List != null)
            {
                formatData.BeginIE("dl-TPC-PowerOffsetPerRL-List", IeDL_TPC_PowerOffsetPerRL_List.GetValueText(ie.Optionaldl_TPC_PowerOffsetPerRL_List));
                ie.Optionaldl_TPC_PowerOffsetPerRL_List.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v590ext_IEs ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionSetup_v590ext_IEs ie)
        {
            return "RRCConnectionSetup_v590ext_IEs";
        }
    }
}
