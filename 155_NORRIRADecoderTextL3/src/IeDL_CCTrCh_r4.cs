namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeDL_CCTrCh_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaltfcs_ID != null)
            {
                formatData.BeginIE("tfcs-ID", IeTFCS_IdentityPlain.GetValueText(ie.Optionaltfcs_ID));
                ie.Optionaltfcs_ID.FormatIE(formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("timeInfo", IeTimeInfo.GetValueText(ie.timeInfo));
            ie.timeInfo.FormatIE(formatData, context);
            formatData.EndIE();

            if (ie.OptionalcommonTimeslotInfo != null)
            {
                formatData.BeginIE("commonTimeslotInfo", IeCommonTimeslotInfo.GetValueText(ie.OptionalcommonTimeslotInfo));
                ie.OptionalcommonTimeslotInfo.FormatIE(formatData, context);
                formatData.EndIE();
            }

            string CHOICE2 = string.Empty;
            if (ie._choice_2 == 0)
            {
                CHOICE2 = "tdd384";
            }
            else if (ie._choice_2 == 1)
            {
                CHOICE2 = "tdd128";
            }
            else
            {
                CHOICE2 = "ERROR Unknown choice";
            }

            formatData.AddField("tddOption", CHOICE2);
            if (ie.Optionaltdd384 != null && ie.Optionaltdd384.Optionaldl_CCTrCH_TimeslotsCodes != null)
            {
                formatData.BeginIE("dl-CCTrCH-TimeslotsCodes", IeDownlinkTimeslotsCodes.GetValueText(ie.Optionaltdd384.Optionaldl_CCTrCH_TimeslotsCodes));
                ie.Optionaltdd384.Optionaldl_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltdd128 != null && ie.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes != null)
            {
                formatData.BeginIE("dl-CCTrCH-TimeslotsCodes", IeDownlinkTimeslotsCodes_LCR_r4.GetValueText(ie.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes));
                ie.Optionaltdd128.Optionaldl_CCTrCH_TimeslotsCodes.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalul_CCTrChTPCList != null)
            {
                formatData.BeginIE("ul-CCTrChTPCList", IeUL_CCTrChTPCList.GetValueText(ie.Optionalul_CCTrChTPCList));
                ie.Optionalul_CCTrChTPCList.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r4 ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CCTrCh_r4 ie)
        {
            return "DL_CCTrCh_r4";
        }
    }
}
