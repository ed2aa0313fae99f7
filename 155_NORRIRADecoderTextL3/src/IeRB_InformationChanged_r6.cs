namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    
    /// <summary>This is a asn.1 defined IE.</summary>
    [GeneratedCodeAttribute("EMPSL",  "2.0 (C#.NET)")]
    public static class IeRB_InformationChanged_r6
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRB_InformationChanged_r6 ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rb-Identity", ie.rb_Identity.GetValueText());
            IeRB_Identity.FormatIE(ie.rb_Identity, formatData, context);
            formatData.EndIE();

            string rb_ChangeString = string.Empty;
            if (ie._choice_2 == (int)IeRB_InformationChanged_r6Choice2Types.release)
            {
                rb_ChangeString = "release";
            }
            else if (ie._choice_2 == (int)IeRB_InformationChanged_r6Choice2Types.re_mapToDefaultRb)
            {
                rb_ChangeString = "re-mapToDefaultRb";
            }
            else
            {
                rb_ChangeString = "ERROR Unknown choice";
            }
formatData.AddField("rb-Change", rb_ChangeString); //ChoiceType
            if (ie.Optionalrelease != null)
            {
            //NullType
            }

            if (ie.Optionalre_mapToDefaultRb != null)
            {
                formatData.BeginIE("re-mapToDefaultRb", ie.Optionalre_mapToDefaultRb.GetValueText());
                IeRB_Identity.FormatIE(ie.Optionalre_mapToDefaultRb, formatData, context);
                formatData.EndIE();
            }


        }

        /// <summary>Returns the string representation of this message type.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRB_InformationChanged_r6 ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRB_InformationChanged_r6 ie)
        {
            return "RB_InformationChanged_r6";
        }
    }

}
