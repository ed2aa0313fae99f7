using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePPP_CHHeader_Other
    {
        #region Methods

        public static void FormatIE
        (
            this NORRIRA.Decoder.Messages.Data.IePPP_CHHeader_Other ie,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            string arrayValue = string.Empty;

            arrayValue = string.Format
            (
               "DataLen=0x{0}",
               ie.DataLen
            );
            if (null != ie.OptionalValue)
            {
                formatData.BeginArray("OptionalValue", arrayValue);
                formatData.EndArray();
            }

            StringBuilder optStr = new StringBuilder();
            string optionalStr = string.Empty;
            if (null != ie.OptionalName)
            {
                foreach (byte optChar in ie.OptionalName)
                {
                    optStr.Append(string.Format("{0}", (char)(optChar)));
                }
                optionalStr = optStr.ToString();
                formatData.BeginArray("OptionalName", optionalStr);
                formatData.EndArray();
            }
        }

        public static string GetValueText
        (
            this NORRIRA.Decoder.Messages.Data.IePPP_CHHeader_Other ie
        )
        {
            return string.Empty;
        }

        public static string GetName
        (
            this NORRIRA.Decoder.Messages.Data.IePPP_CHHeader_Other ie
        )
        {
            return "IePPP_CHHeader_Other";
        }
        #endregion Methods
    }
}
