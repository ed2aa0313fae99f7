namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSF512_AndCodeNumber
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSF512_AndCodeNumber ie, FormatData formatData, TextDecoderContext context)
        {
                        string s0 = string.Empty;
            if (ie._choice_2 == 0)
            {
                s0 = "sf4";
            }
            else if (ie._choice_2 == 1)
            {
                s0 = "sf8";
            }
            else if (ie._choice_2 == 2)
            {
                s0 = "sf16";
            }
            else if (ie._choice_2 == 3)
            {
                s0 = "sf32";
            }
            else if (ie._choice_2 == 4)
            {
                s0 = "sf64";
            }
            else if (ie._choice_2 == 5)
            {
                s0 = "sf128";
            }
            else if (ie._choice_2 == 6)
            {
                s0 = "sf256";
            }
            else if (ie._choice_2 == 7)
            {
                s0 = "sf512";
            }
            else
            {
                s0 = "ERROR Unknown choice";
            }
            formatData.AddField("SF512-AndCodeNumber", s0);

            if (ie.Optionalsf4 != null)
            {
                formatData.AddField("sf4", ie.Optionalsf4);
            }
            if (ie.Optionalsf8 != null)
            {
                formatData.AddField("sf8", ie.Optionalsf8);
            }
            if (ie.Optionalsf16 != null)
            {
                formatData.AddField("sf16", ie.Optionalsf16);
            }
            if (ie.Optionalsf32 != null)
            {
                formatData.AddField("sf32", ie.Optionalsf32);
            }
            if (ie.Optionalsf64 != null)
            {
                formatData.AddField("sf64", ie.Optionalsf64);
            }
            if (ie.Optionalsf128 != null)
            {
                formatData.AddField("sf128", ie.Optionalsf128);
            }
            if (ie.Optionalsf256 != null)
            {
                formatData.AddField("sf256", ie.Optionalsf256);
            }
            if (ie.Optionalsf512 != null)
            {
                formatData.AddField("sf512", ie.Optionalsf512);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSF512_AndCodeNumber ie)
        {
            return string.Empty;
        }
    
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSF512_AndCodeNumber ie)
        {
            return "SF512_AndCodeNumber";
        }
    }
}
