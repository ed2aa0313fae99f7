namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeTftParameterItem
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeTftParameterItem ie, FormatData formatData, TextDecoderContext context)
        {
            // Parameter ID
            {
                formatData.AddField("Parameter ID", System.String.Format("({0}) {1}", ie.ParameterId, TftParameterIdTable.Lookup(ie.ParameterId)));
            }
      
            // contents
            if (ie.Optionalcontents != null)
            {
                formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetName(ie.Optionalcontents), NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.GetValueText(ie.Optionalcontents));
                NORRIRA.Decoder.Text.SharedUtility.IeHexString_8bit.FormatIE(ie.Optionalcontents, formatData, context);
                formatData.EndIE();
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeTftParameterItem ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeTftParameterItem ie)
        {
            return "TftParameterItem";
        }
    }
}
