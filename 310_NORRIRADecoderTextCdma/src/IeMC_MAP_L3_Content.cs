using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	///<summary>
	///This is a class of a IE Format Extensions  for IeMC_MAP_L3_Content
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMC_MAP_L3_Content
	{
		#region Methods


		/// <summary>
		/// Adds the formatting for the IE to the formatData
		/// </summary>
		/// <param name="ie">The IE object.</param>
		/// <param name="formatData">The formatData instance to which fields and other things are added.</param>
		/// <param name="context">Context information for the IE.</param>
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Cdma.IeMC_MAP_L3_Content ie, 
			FormatData formatData, 
			TextDecoderContext context)
		{
			string strVal = string.Empty;

			formatData.AddField("CN_DOMAIN_ID", "[" + ie.CN_DOMAIN_ID + "]" + NORRIRA.Decoder.Text.Cdma.Tables.CN_DOMAIN_IDTable.Lookup(ie.CN_DOMAIN_ID));
			formatData.AddField("NAS_INFO_LEN", ie.NAS_INFO_LEN);
			if(ie.NAS_INFO_DATA_ARRAY != null)
			{
				formatData.BeginArray("NAS_INFO_DATA_ARRAY", string.Empty);
				foreach(byte element in ie.NAS_INFO_DATA_ARRAY)
				{
					strVal = string.Format("0x{0:X}", element);
					formatData.BeginArrayItem(strVal);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
		}
		#endregion // Methods

		
		/// <summary>
		/// Gets the value text for this IE, For IE's without a value, an empty string is returned
		/// </summary>
		/// <param name="ie">The instance of the IE being represented</param>
		/// <returns>A string for the value of the IE, empty string if no value to convert to text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeMC_MAP_L3_Content ie)
		{
			return string.Empty;
		}
		/// <summary>
		/// Gets the name for this IE
		/// </summary>
		/// <param name="ie">The instance of the IE being represented</param>
		/// <returns>The name that was given for the IE, after any name transformations were performed</returns>
		public static string GetName (this NORRIRA.Decoder.Messages.Cdma.IeMC_MAP_L3_Content ie){
			return "MC_MAP_L3_Content";
		}
	}

}
