using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDL_FDPCH_InfoCommon_r6
    {
        public static void FormatIE(this Decoder.Messages.L3.IeDL_FDPCH_InfoCommon_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            string choice;
            if (ie._choice_2 == (byte)Decoder.Messages.L3.IeDL_FDPCH_InfoCommon_r6.Choices.maintain)
            {
                choice = "maintain";
            }
            else if (ie._choice_2 == (byte)Decoder.Messages.L3.IeDL_FDPCH_InfoCommon_r6.Choices.initialise)
            {
                choice = "initialise";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }
            formatData.AddField("cfnHandling", choice);
            if (ie.Optionalmaintain != null)
            {
                if (ie.Optionalmaintain.Optionaltimingmaintainedsynchind != null)
                {
                    string temp_Optionalmaintain_Optionaltimingmaintainedsynchind = string.Empty;
                    temp_Optionalmaintain_Optionaltimingmaintainedsynchind = string.Format("{0}", Tables.TimingMaintainedSynchIndTable.Lookup(ie.Optionalmaintain.Optionaltimingmaintainedsynchind.Value));
                    formatData.AddField("timingmaintainedsynchind", temp_Optionalmaintain_Optionaltimingmaintainedsynchind);
                }
            }
            if (ie.Optionaldl_FDPCH_PowerControlInfo != null)
            {
                formatData.BeginIE("dl-FDPCH-PowerControlInfo", IeDL_DPCH_PowerControlInfo.GetValueText(ie.Optionaldl_FDPCH_PowerControlInfo));
                IeDL_DPCH_PowerControlInfo.FormatIE(ie.Optionaldl_FDPCH_PowerControlInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaldl_FDPCH_TPCcommandErrorRate != null)
            {
                formatData.AddField("dl-FDPCH-TPCcommandErrorRate", (object)ie.Optionaldl_FDPCH_TPCcommandErrorRate);
            }
        }

        public static string GetValueText(this Decoder.Messages.L3.IeDL_FDPCH_InfoCommon_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeDL_FDPCH_InfoCommon_r6 ie)
        {
            return "DL_FDPCH_InfoCommon_r6";
        }
    }
}
