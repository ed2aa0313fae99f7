using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    // MBMS-NeighbouringCellSCCPCH-r6 
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBMS_NeighbouringCellSCCPCH_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCH_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            // secondaryCCPCH-Info
            formatData.BeginIE("secondaryCCPCH-Info", IeMBMS_CommonPhyChIdentity.GetValueText(ie.secondaryCCPCH_Info));
            IeMBMS_CommonPhyChIdentity.FormatIE(ie.secondaryCCPCH_Info, formatData, context);
            formatData.EndIE();
            // secondaryCCPCHPwrOffsetDiff
            if (ie.OptionalsecondaryCCPCHPwrOffsetDiff != null)
            {
                string valueStr_0 = string.Empty;
                valueStr_0 = string.Format("{0}", Tables.MBMS_SCCPCHPwrOffsetDiffTable.Lookup(ie.OptionalsecondaryCCPCHPwrOffsetDiff.Value));
                formatData.AddField(@"secondaryCCPCHPwrOffsetDiff", valueStr_0);
            }

            // layer1Combining
            if (ie.Optionallayer1Combining != null)
            {
                string valueStr_1 = string.Empty;
                if (ie.Optionallayer1Combining._choice_2 == 0)
                {
                    valueStr_1 = @"fdd";
                }
                else if (ie.Optionallayer1Combining._choice_2 == 1)
                {
                    valueStr_1 = @"tdd";
                }
                else
                {
                    valueStr_1 = @"ERROR Unknown choice";
                }

                formatData.AddField(@"layer1Combining", valueStr_1);
                // fdd
                if (ie.Optionallayer1Combining.Optionalfdd != null)
                {
                    string valueStr_2 = string.Empty;
                    valueStr_2 = string.Format("{0}", Tables.MBMS_SoftComb_TimingOffsetTable.Lookup(ie.Optionallayer1Combining.Optionalfdd.softComb_TimingOffset));
                    formatData.AddField(@"softComb-TimingOffset", valueStr_2);
                    formatData.BeginIE("mbms-L1CombiningTransmTimeDiff", IeMBMS_L1CombiningTransmTimeDiff.GetValueText(ie.Optionallayer1Combining.Optionalfdd.mbms_L1CombiningTransmTimeDiff));
                    IeMBMS_L1CombiningTransmTimeDiff.FormatIE(ie.Optionallayer1Combining.Optionalfdd.mbms_L1CombiningTransmTimeDiff, formatData, context);
                    formatData.EndIE();
                    if (ie.Optionallayer1Combining.Optionalfdd.Optionalmbms_L1CombiningSchedule != null)
                    {
                        formatData.BeginIE("mbms-L1CombiningSchedule", IeMBMS_L1CombiningSchedule.GetValueText(ie.Optionallayer1Combining.Optionalfdd.Optionalmbms_L1CombiningSchedule));
                        IeMBMS_L1CombiningSchedule.FormatIE(ie.Optionallayer1Combining.Optionalfdd.Optionalmbms_L1CombiningSchedule, formatData, context);
                        formatData.EndIE();
                    }
                }
            }

            // mbms-L23Configuration
            formatData.BeginIE("mbms-L23Configuration", IeMBMS_L23Configuration.GetValueText(ie.mbms_L23Configuration));
            IeMBMS_L23Configuration.FormatIE(ie.mbms_L23Configuration, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCH_r6 ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_NeighbouringCellSCCPCH_r6 ie)
        {
            return @"MBMS_NeighbouringCellSCCPCH_r6";
        }
    }
}
