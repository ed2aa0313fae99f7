using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    public static class IeFrequencyChannelSequence 
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeFrequencyChannelSequence ie, FormatData formatData, TextDecoderContext context)
        {
            StringBuilder allString = new StringBuilder();
            if (ie.ChannelNumbers != null)
            {
                for (var i = 0; i < ie.ChannelNumbers.Count; i++)
                {
                    allString.Append(string.Format("{0} ", ie.ChannelNumbers[i]));
                }
            }

            string allArrayItem = allString.ToString();

            //ChannelNumbers
            string arrayItem = string.Empty;
            if (ie.ChannelNumbers != null)
            {
                formatData.BeginArray("Channels", allArrayItem);
                for (var i = 0; i < ie.ChannelNumbers.Count; i++)
                {
                    arrayItem = string.Format("{0}", ie.ChannelNumbers[i]);
                    formatData.BeginArrayItem(arrayItem);

                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }


        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeFrequencyChannelSequence ie)
        {
            return string.Empty;
        }
            
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeFrequencyChannelSequence ie)
        {
            return "Frequency Channel Sequence";
        }
    }
}
