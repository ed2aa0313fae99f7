namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeMaxPhysChPerTimeslot_LCR_r7
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTimeslot_LCR_r7 ie, FormatData formatData, TextDecoderContext context)
        {
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTimeslot_LCR_r7 ie)
        {
            string valueText = string.Empty;
            valueText = string.Format("{0}", ie.MaxPhysChPerTimeslot_LCR_r7);
            return valueText;
        }

       public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMaxPhysChPerTimeslot_LCR_r7 ie)
        {
            return "MaxPhysChPerTimeslot_LCR_r7";
        }
    }
}
