namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeSYNC_UL_Procedure_r4
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_Procedure_r4 ie, FormatData formatData, TextDecoderContext context)
        {
            string ENUM = string.Empty;
            if (ie.max_SYNC_UL_Transmissions == 0)
            {
                ENUM = "tr1";
            }
            else if (ie.max_SYNC_UL_Transmissions == 1)
            {
                ENUM = "tr2";
            }
            else if (ie.max_SYNC_UL_Transmissions == 2)
            {
                ENUM = "tr4";
            }
            else if (ie.max_SYNC_UL_Transmissions == 3)
            {
                ENUM = "tr8";
            }
            else
            {
                ENUM = "ERROR Unknown enum";
            }

            formatData.AddField("max-SYNC-UL-Transmissions", ENUM);
            formatData.AddField("powerRampStep", ie.powerRampStep);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_Procedure_r4 ie)
        {
            return string.Empty;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSYNC_UL_Procedure_r4 ie)
        {
            return "SYNC_UL_Procedure_r4";
        }
    }
}
