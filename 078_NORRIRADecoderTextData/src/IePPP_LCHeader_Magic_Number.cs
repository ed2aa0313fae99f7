using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Data
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePPP_LCHeader_Magic_Number
    {
        #region Methods

        public static void FormatIE
        (
            this NORRIRA.Decoder.Messages.Data.IePPP_LCHeader_Magic_Number ie,
            FormatData formatData,
            TextDecoderContext context
        )
        {
            formatData.AddField
            (
                "MagicNum",
                string.Format("{0:X2} {1:X2} {2:X2} {3:X2}", ie.MagicNumB1, ie.MagicNumB2, ie.MagicNumB3, ie.MagicNumB4)
            );
            byte t1 = default(byte);
            StringBuilder msgData = new StringBuilder();
            string message = string.Empty;
            if (null != ie.MessageData)
            {
                foreach (byte msgDataByte in ie.MessageData)
                {
                    t1 = msgDataByte;
                    msgData.Append(string.Format("{0}", (char)(t1)));
                }
                message = msgData.ToString();

                formatData.BeginArray("MessageData", message);
                formatData.EndArray();
            }
        }

        public static string GetValueText
        (
            this NORRIRA.Decoder.Messages.Data.IePPP_LCHeader_Magic_Number ie
        )
        {
            return string.Empty;
        }

        public static string GetName
        (
            this NORRIRA.Decoder.Messages.Data.IePPP_LCHeader_Magic_Number ie
        )
        {
            return "IePPP_LCHeader_Magic_Number";
        }
        #endregion Methods
    }
}
