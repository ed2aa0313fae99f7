namespace NORRIRA.Decoder.Text.L3
{
    using System;

    
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeAccessPointName_DnsName
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAccessPointName_DnsName ie, FormatData formatData, TextDecoderContext context)
        {
            {
                System.Text.StringBuilder dictStr = new System.Text.StringBuilder();
                if (ie.Name != null)
                {
                    foreach (byte element in ie.Name)
                    {
                        dictStr.Append(string.Format("{0}", (char)element));
                    }

                    {
                        System.String fieldString = dictStr.ToString();
                        
                        if (ie.Name != null) {
                            formatData.BeginArray("Access Point Name Value", fieldString);
                            formatData.EndArray();
                        }
                    }
                }
            }
        }
        public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeAccessPointName_DnsName ie)
        {
            return System.String.Empty;
        }

        public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeAccessPointName_DnsName ie)
        {
            return "DNS Name";
        }
    }
}
