namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTGPS_ConfigurationParams
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string parameterString = string.Empty;

                parameterString = string.Format("{0}", TGMPTable.Lookup(ie.tgmp));
                formatData.AddField("tgmp", parameterString);
            }

            formatData.BeginIE("tgprc", IeTGPRC.GetValueText(ie.tgprc));
            ie.tgprc.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tgsn", IeTGSN.GetValueText(ie.tgsn));
            ie.tgsn.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tgl1", IeTGL.GetValueText(ie.tgl1));
            ie.tgl1.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionaltgl2 != null)
            {
                formatData.BeginIE("tgl2", IeTGL.GetValueText(ie.Optionaltgl2));
                ie.Optionaltgl2.FormatIE(formatData, context);
                formatData.EndIE();
            }

            formatData.BeginIE("tgd", IeTGD.GetValueText(ie.tgd));
            ie.tgd.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("tgpl1", IeTGPL.GetValueText(ie.tgpl1));
            ie.tgpl1.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.Optionaldummy != null)
            {
                formatData.BeginIE("dummy", IeTGPL.GetValueText(ie.Optionaldummy));
                ie.Optionaldummy.FormatIE(formatData, context);
                formatData.EndIE();
            }

            {
                string parameterString = string.Empty;

                parameterString = string.Format("{0}", RPPTable.Lookup(ie.rpp));
                formatData.AddField("rpp", parameterString);
            }

            {
                string parameterString = string.Empty;

                parameterString = string.Format("{0}", ITPTable.Lookup(ie.itp));
                formatData.AddField("itp", parameterString);
            }

            formatData.BeginIE("ul-DL-Mode", IeUL_DL_Mode.GetValueText(ie.ul_DL_Mode));
            ie.ul_DL_Mode.FormatIE(formatData, context);
            formatData.EndIE();
            {
                string parameterString = string.Empty;

                parameterString = string.Format("{0}", DL_FrameTypeTable.Lookup(ie.dl_FrameType));
                formatData.AddField("dl-FrameType", parameterString);
            }

            formatData.BeginIE("deltaSIR1", IeDeltaSIR.GetValueText(ie.deltaSIR1));
            ie.deltaSIR1.FormatIE(formatData, context);
            formatData.EndIE();
            formatData.BeginIE("deltaSIRAfter1", IeDeltaSIR.GetValueText(ie.deltaSIRAfter1));
            ie.deltaSIRAfter1.FormatIE(formatData, context);
            formatData.EndIE();
            if (ie.OptionaldeltaSIR2 != null)
            {
                formatData.BeginIE("deltaSIR2", IeDeltaSIR.GetValueText(ie.OptionaldeltaSIR2));
                ie.OptionaldeltaSIR2.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaldeltaSIRAfter2 != null)
            {
                formatData.BeginIE("deltaSIRAfter2", IeDeltaSIR.GetValueText(ie.OptionaldeltaSIRAfter2));
                ie.OptionaldeltaSIRAfter2.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalnidentifyAbort != null)
            {
                formatData.BeginIE("nidentifyAbort", IeNidentifyAbort.GetValueText(ie.OptionalnidentifyAbort));
                ie.OptionalnidentifyAbort.FormatIE(formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionaltreconfirmAbort != null)
            {
                formatData.BeginIE("treconfirmAbort", IeTreconfirmAbort.GetValueText(ie.OptionaltreconfirmAbort));
                ie.OptionaltreconfirmAbort.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTGPS_ConfigurationParams ie)
        {
            return "TGPS_ConfigurationParams";
        }
    }
}
