using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSI6_NonGsmMessage
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSI6_NonGsmMessage ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(@"Non-GSM Protocol Discriminator", string.Format("({0}) {1}", ie.nonGsmProtocolDiscriminator, NORRIRA.Decoder.Text.L3.Tables.SPI6_NonGsmProtocolDiscriminatorTable.Lookup(ie.nonGsmProtocolDiscriminator)));
            formatData.AddField(@"Number of Container Octets", ie.numberOfContainerOctets);
            System.Text.StringBuilder stateString = new System.Text.StringBuilder();
            if (ie.OptionalContainer != null)
            {
                foreach (byte b in ie.OptionalContainer)
                {
                    stateString.Append(string.Format("{0:x2} ", b));
                }
            }
            string writeString = stateString.ToString();
            string arrayItemTitle = string.Empty;
            if (ie.OptionalContainer != null)
            {
                formatData.BeginArray("Contained Data (hex)", writeString);
                foreach (byte item in ie.OptionalContainer)
                {
                    arrayItemTitle = string.Format("{0}", item);
                    formatData.BeginArrayItem(arrayItemTitle);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSI6_NonGsmMessage ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSI6_NonGsmMessage ie)
        {
            return "Non-GSM Message";
        }
    }
}
