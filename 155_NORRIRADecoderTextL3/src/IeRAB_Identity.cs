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
    public static class IeRAB_Identity
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceName = string.Empty;
            if (ie._choice_2 == 0)
            {
                choiceName = "gsm-MAP-RAB-Identity";
            }
            else if (ie._choice_2 == 1)
            {
                choiceName = "ansi-41-RAB-Identity";
            }
            else
            {
                choiceName = "ERROR Unknown choice";
            }
            formatData.AddField("RAB-Identity", choiceName);
            if (ie.Optionalgsm_MAP_RAB_Identity != null)
            {
                StringBuilder typeSb = new StringBuilder();

                if (ie.Optionalgsm_MAP_RAB_Identity._BitStringArray_gsm_MAP_RAB_Identity != null)
                {
                    foreach (byte byteValue in ie.Optionalgsm_MAP_RAB_Identity._BitStringArray_gsm_MAP_RAB_Identity)
                    {
                        typeSb.Append(string.Format("{0}", byteValue));
                    }
                }

                string typeString = typeSb.ToString();

                string parameterString = string.Empty;

                if (ie.Optionalgsm_MAP_RAB_Identity._BitStringArray_gsm_MAP_RAB_Identity != null)
                {
                    formatData.BeginArray("gsm-MAP-RAB-Identity", typeString);
                    foreach (byte bitStringValue in ie.Optionalgsm_MAP_RAB_Identity._BitStringArray_gsm_MAP_RAB_Identity)
                    {
                        parameterString = string.Format("{0}", bitStringValue);
                        formatData.BeginArrayItem(parameterString);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

            if (ie.Optionalansi_41_RAB_Identity != null)
            {
                StringBuilder typeSb = new StringBuilder();

                if (ie.Optionalansi_41_RAB_Identity._BitStringArray_ansi_41_RAB_Identity != null)
                {
                    foreach (byte byteValue in ie.Optionalansi_41_RAB_Identity._BitStringArray_ansi_41_RAB_Identity)
                    {
                        typeSb.Append(string.Format("{0}", byteValue));
                    }
                }

                string typeString = typeSb.ToString();

                string parameterString = string.Empty;

                if (ie.Optionalansi_41_RAB_Identity._BitStringArray_ansi_41_RAB_Identity != null)
                {
                    formatData.BeginArray("ansi-41-RAB-Identity", typeString);
                    foreach (byte bitStringValue in ie.Optionalansi_41_RAB_Identity._BitStringArray_ansi_41_RAB_Identity)
                    {
                        parameterString = string.Format("{0}", bitStringValue);
                        formatData.BeginArrayItem(parameterString);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_Identity ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_Identity ie)
        {
            return "RAB_Identity";
        }
    }
}
