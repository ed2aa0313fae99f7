using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeCipherModeSetting 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCipherModeSetting ie, FormatData formatData, TextDecoderContext context)
        {
            //AlgorithmId
            string algorithmIdString = string.Empty;
            if (ie.sc == 0)
            {
                //spare
                algorithmIdString = "Spare";
            }
            else
            {
                algorithmIdString = string.Format("{0}", Tables.CipherAlgorithmTable.Lookup(ie.algorithmId));
            }
            formatData.AddField("Algorithm ID",  algorithmIdString);
            //Sc
            formatData.AddField("SC",  string.Format("({0}) {1}", ie.sc, Tables.StartCipheringTable.Lookup(ie.sc)));
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCipherModeSetting ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCipherModeSetting ie)
        {
            return "Cipher Mode Setting";
        }
    }
}
