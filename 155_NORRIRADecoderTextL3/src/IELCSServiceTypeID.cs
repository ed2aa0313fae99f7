namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLCSServiceTypeID
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLCSServiceTypeID ie, FormatData formatData, TextDecoderContext context)
        {
            //case 3: Conversion of ENUMERATED values of Ie through TableLookUp - starts here
            string strtemp = string.Empty;
            
            if (ie.ID < 64)
            {
                strtemp = string.Format("({0}) {1}", ie.ID, LCSServiceTypeIDTableTable.Lookup(ie.ID));
            }
            else if (ie.ID < 128)
            {
                strtemp = string.Format("({0}) Non Standard LCS", ie.ID);
            }
            else
            {
                strtemp = string.Format("({0}) Invalid", ie.ID);
            }
            formatData.AddField("ID", strtemp);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLCSServiceTypeID ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeLCSServiceTypeID ie)
        {
			return "LCS Service Type ID";
        }
    }
}
