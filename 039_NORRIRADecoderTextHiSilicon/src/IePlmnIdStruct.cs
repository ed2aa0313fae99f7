using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IePlmnIdStruct
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePlmnIdStruct ie, FormatData formatData, TextDecoderContext context)
		{
			byte parsed_GalsarenDigit_Item = 0;
			byte parsed_OptionalMncDigit_Item = 0;
			string parsed_GalsarenDigit_string = string.Empty;

			if (ie.GalsarenDigit != null)
			{
				formatData.BeginArray("GalsarenDigit", string.Empty);

				foreach (byte item in ie.GalsarenDigit)
				{
					parsed_GalsarenDigit_Item = item;

					parsed_GalsarenDigit_string = string.Format("{0}", parsed_GalsarenDigit_Item);

					formatData.BeginArrayItem(parsed_GalsarenDigit_string);

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}

			formatData.AddField("MNCCount", ie.MNCCount);

			StringBuilder parsed_OptionalMncDigit_string = new StringBuilder();

			if (ie.OptionalMncDigit != null)
			{
				foreach (byte item in ie.OptionalMncDigit)
				{
					parsed_OptionalMncDigit_Item = item;

					parsed_OptionalMncDigit_string.Append(string.Format("{0}", parsed_OptionalMncDigit_Item));
				}

				formatData.BeginArray("OptionalMncDigit", parsed_OptionalMncDigit_string.ToString());

				formatData.EndArray();
			}
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePlmnIdStruct ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePlmnIdStruct ie)
		{
			return "PlmnIdStruct";
		}
	}
}
