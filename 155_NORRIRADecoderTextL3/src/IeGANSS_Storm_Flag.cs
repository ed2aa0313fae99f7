namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeGANSS_Storm_Flag
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGANSS_Storm_Flag ie, FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie.storm_flag_one == 0)
            {
                name = "False";
            }
            else
            {
                name = "True";
            }

            formatData.AddField("storm-flag-one", name);
            string name1 = string.Empty;
            if (ie.storm_flag_two == 0)
            {
                name1 = "False";
            }
            else
            {
                name1 = "True";
            }

            formatData.AddField("storm-flag-two", name1);
            string name2 = string.Empty;
            if (ie.storm_flag_three == 0)
            {
                name2 = "False";
            }
            else
            {
                name2 = "True";
            }

            formatData.AddField("storm-flag-three", name2);
            string name3 = string.Empty;
            if (ie.storm_flag_four == 0)
            {
                name3 = "False";
            }
            else
            {
                name3 = "True";
            }

            formatData.AddField("storm-flag-four", name3);
            string name4 = string.Empty;
            if (ie.storm_flag_five == 0)
            {
                name4 = "False";
            }
            else
            {
                name4 = "True";
            }

            formatData.AddField("storm-flag-five", name4);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGANSS_Storm_Flag ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGANSS_Storm_Flag ie)
        {
            return "GANSS_Storm_Flag";
        }
    }
}
