using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMBMS_ModifedServiceList_r6
	{
		/// <summary>
		/// Formats the specified IeMBMS_ModifedServiceList_r6.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifedServiceList_r6 ie, FormatData formatData, TextDecoderContext context)
		{
			var _itemName = string.Empty;
			if(ie._sequence_1 != null)
			{
				formatData.BeginArray("MBMS-ModifedServiceList-r6", string.Empty);
				foreach(var _item in ie._sequence_1)
				{
					formatData.BeginArrayItem(_itemName);
					_item.FormatIE(formatData, context);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}

		/// <summary>
		/// Gets the name to display for the specifed IeMBMS_ModifedServiceList_r6
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifedServiceList_r6 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the name associated with the IeMBMS_ModifedServiceList_r6
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_ModifedServiceList_r6 ie)
		{
			return "MBMS_ModifedServiceList_r6";
		}
	}
}
