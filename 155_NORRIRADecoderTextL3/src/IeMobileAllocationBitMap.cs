using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    static public class IeMobileAllocationBitMap
    {
        static public void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap ie,
                                    FormatData formatData,
                                    TextDecoderContext context)
        {
            string strItem = string.Empty;

            if (ie.OptionalmaArray != null)
            {
                formatData.BeginArray("Mobile allocation array", string.Empty);
                foreach (byte item in ie.OptionalmaArray)
                {
                    strItem = string.Format("{0}", item);
                    formatData.BeginArrayItem(strItem);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        static public string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.L3.IeMobileAllocationBitMap ie)
        {
            return "MobileAllocationBitMap";
        }

    }
}
