namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 1373 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLoggingAbsoluteThreshold
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLoggingAbsoluteThreshold ie, FormatData formatData, TextDecoderContext context)
        {
    #line 1375 "r0R449/L3/DL_DCCH.uper"
            string choice = string.Empty;
            if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeLoggingAbsoluteThreshold._choice_2_chosen.Set_1)
            {
                choice = "rscpforANR";
            }
            else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.IeLoggingAbsoluteThreshold._choice_2_chosen.Set_2)
            {
                choice = "ec-N0forANR";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }
            formatData.AddField("LoggingAbsoluteThreshold", choice);
    #line 1384 "r0R449/L3/DL_DCCH.uper"
            if (ie.OptionalrscpforANR != null)
            {
                formatData.BeginIE("rscpforANR", IeRSCPforANR.GetValueText(ie.OptionalrscpforANR));
                IeRSCPforANR.FormatIE(ie.OptionalrscpforANR, formatData, context);
                formatData.EndIE();
            }
    #line 1385 "r0R449/L3/DL_DCCH.uper"
            if (ie.Optionalec_N0forANR != null)
            {
                formatData.BeginIE("ec-N0forANR", IeEc_N0forANR.GetValueText(ie.Optionalec_N0forANR));
                IeEc_N0forANR.FormatIE(ie.Optionalec_N0forANR, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLoggingAbsoluteThreshold ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLoggingAbsoluteThreshold ie)
        {
            return "LoggingAbsoluteThreshold";
        }
        #endregion
    #line default
        #endregion
    }
}
