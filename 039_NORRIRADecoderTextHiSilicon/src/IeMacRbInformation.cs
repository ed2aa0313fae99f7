using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon.Tables;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeMacRbInformation
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInformation ie, FormatData formatData, TextDecoderContext context)
		{
			formatData.AddField("RbIdentity", ie.RbIdentity);
			formatData.AddField("RbMuxNum", ie.RbMuxNum);

			string parsed_MappingInfo_string = string.Empty;

			if (ie.MappingInfo != null)
			{
				formatData.BeginArray("MappingInfo", string.Empty);

				foreach (NORRIRA.Decoder.Messages.HiSilicon.IeMacRbMappingInfo item in ie.MappingInfo)
				{
					formatData.BeginArrayItem(parsed_MappingInfo_string);

					#region IE

					formatData.BeginIE(IeMacRbMappingInfo.GetName(item), IeMacRbMappingInfo.GetValueText(item));
					IeMacRbMappingInfo.FormatIE(item, formatData, context);
					formatData.EndIE();

					#endregion

					formatData.EndArrayItem();
				}

				formatData.EndArray();
			}
		}

		/// <summary>
		/// No value for this complex type.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeMacRbInformation ie)
		{
			return "MacRbInformation";
		}
	}
}
