namespace NORRIRA.Decoder.Text.L3Eps
{
    using NORRIRA.Decoder.Framework.Text;

    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Decoder.Text.L3Eps.Tables;

    using System.CodeDom.Compiler;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePUCCH_ConfigDedicated
    {
        public static void FormatIE(this Messages.L3Eps.IePUCCH_ConfigDedicated ie, FormatData formatData, TextDecoderContext context)
        {
            string value = string.Empty;
            switch (ie._choice_2)
            {
                case /* release        */ 0: value = "release"; break;
                case /* setup          */ 1: value = "setup"; break;
                default: value = "Unknown choice"; break;
            }

            formatData.AddField("Optional_setup", value);

            if(ie.Optionalsetup != null)
            {
                string value2 = string.Empty;
                switch ((int) ie.Optionalsetup.repetitionFactor)
                {
                    case 0: value2 = "repetitionFactor_0"; break;
                    case 1: value2 = "repetitionFactor_2"; break;
                    case 2: value2 = "repetitionFactor_4"; break;
                    case 3: value2 = "repetitionFactor_6"; break;
                    default: value2 = "Unknown value"; break;
                }

                formatData.AddField("Optionalsetup_repetitionFactor", value2);

                formatData.AddField("Optionalsetup_n1PUCCH_AN_Rep", ie.Optionalsetup.n1PUCCH_AN_Rep);
            }

            var valueOrDefault = ie.Optionaltdd_AckNackFeedbackMode;
            if(valueOrDefault != null)
            {
                string value3 = string.Empty;
                switch ((int) ie.Optionaltdd_AckNackFeedbackMode.tdd_AckNackFeedbackMode)
                {
                    case /* bundling   */ 0: value3 = "bundling"; break;
                    case /* multiplexing */ 1: value3 = "multiplexing"; break;
                    default: value3 = "Unknown value"; break;
                }

                formatData.AddField("Optionaltdd_AckNackFeedbackMode", value3);
            }
        }

        public static string GetValueText(this Messages.L3Eps.IePUCCH_ConfigDedicated ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3Eps.IePUCCH_ConfigDedicated ie)
        {
            return "IePUCCH_ConfigDedicated";
        }
    }
}
