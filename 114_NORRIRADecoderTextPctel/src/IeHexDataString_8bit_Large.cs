using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Pctel.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Pctel
{
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Text.Pctel;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using IeContent = NORRIRA.Decoder.Messages.Pctel;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHexDataString_8bit_Large
	{
		public static void FormatIE(this IeContent.IeHexDataString_8bit_Large ie, FormatData formatData, TextDecoderContext context)
		{
            StringBuilder sbNobody = new StringBuilder();
            if (ie.Data != null)
            {
                string DataItem = string.Empty;
                foreach (byte Data in ie.Data)
                {
                    DataItem = string.Empty;
                    if ((Data < (byte)32) || (Data > (byte)127))
                    {
                        DataItem = "_";
                    }
                    else
                    {
                        DataItem = string.Format("{0}", (char)Data);
                    }
                    sbNobody.Append(DataItem);
                }
            }
            string strNobody = sbNobody.ToString();
            string strData = string.Empty;
            if (ie.Data != null)
            {
                formatData.BeginArray("Data string (hex)", strNobody);
                foreach (byte Data in ie.Data)
                {
                    if ((Data < (byte)32) || (Data > (byte)127))
                    {
                        strData = string.Format("{0:X2} (_)", Data);
                    }
                    else
                    {
                        strData = string.Format("{0:X2} ({1})", Data, (char)Data);
                    }
                    formatData.BeginArrayItem(strData);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this IeContent.IeHexDataString_8bit_Large ie)
        {
			return string.Empty;
		}

        public static string GetName(this IeContent.IeHexDataString_8bit_Large ie)
        {
			return "Data string";
		}
	}
}
