using System.Linq;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	///<summary>
	///This is a class of a IE Format Extensions  for IeNUM_RADIO_INTERFACE_ARRAY_Content
	///</summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeNUM_RADIO_INTERFACE_ARRAY_Content
	{
		#region Methods


		/// <summary>
		/// Adds the formatting for the IE to the formatData
		/// </summary>
		/// <param name="ie">The IE object.</param>
		/// <param name="formatData">The formatData instance to which fields and other things are added.</param>
		/// <param name="context">Context information for the IE.</param>
		public static void FormatIE(
			this NORRIRA.Decoder.Messages.Cdma.IeNUM_RADIO_INTERFACE_ARRAY_Content ie, 
			FormatData formatData, 
			TextDecoderContext context)
		{
			string strVal = string.Empty;

			formatData.AddField("RADIO_INTERFACE_TYPE", "[" + ie.RADIO_INTERFACE_TYPE + "]" + NORRIRA.Decoder.Text.Cdma.Tables.RADIO_INTERFACE_TYPETable.Lookup(ie.RADIO_INTERFACE_TYPE));
			formatData.AddField("RADIO_INTERFACE_LEN", ie.RADIO_INTERFACE_LEN);
			if(ie.OptionalRADIO_INTERFACE_TYPE_0000 != null)
			{
				formatData.AddField("COMMON_INCL", ie.OptionalRADIO_INTERFACE_TYPE_0000.COMMON_INCL);
				if(ie.OptionalRADIO_INTERFACE_TYPE_0000.OptionalINCL_COMMON_INCL1 != null)
				{
					formatData.AddField("COMMON_BAND_CLASS", ie.OptionalRADIO_INTERFACE_TYPE_0000.OptionalINCL_COMMON_INCL1.COMMON_BAND_CLASS);
					formatData.AddField("COMMON_NGHBR_FREQ", ie.OptionalRADIO_INTERFACE_TYPE_0000.OptionalINCL_COMMON_INCL1.COMMON_NGHBR_FREQ);
				}
				formatData.AddField("SRCH_WIN_PN", ie.OptionalRADIO_INTERFACE_TYPE_0000.SRCH_WIN_PN);
				formatData.AddField("NUM_PRI_NGHBR", ie.OptionalRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR);
				if(ie.OptionalRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAY != null)
				{
					formatData.BeginArray("NUM_PRI_NGHBR_ARRAY", string.Empty);
					foreach(NORRIRA.Decoder.Messages.Cdma.IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement element in ie.OptionalRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAY)
					{
						formatData.BeginArrayItem(strVal);
						formatData.AddField("SID", element.SID);
						formatData.AddField("NID", element.NID);
						formatData.AddField("PRI_NGHBR_PN", element.PRI_NGHBR_PN);
						formatData.AddField("ADD_PILOT_REC_INCL", element.ADD_PILOT_REC_INCL);
						if(element.OptionalINCL_ADD_PILOT_REC_INCL != null)
						{
							formatData.AddField("NGHBR_PILOT_REC_TYPE", element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC_TYPE);
							formatData.AddField("RECORD_LEN", element.OptionalINCL_ADD_PILOT_REC_INCL.RECORD_LEN);
							formatData.BeginIE(IeNGHBR_TypeSpecificFields.GetName(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC),IeNGHBR_TypeSpecificFields.GetValueText(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC));
							IeNGHBR_TypeSpecificFields.FormatIE(element.OptionalINCL_ADD_PILOT_REC_INCL.NGHBR_PILOT_REC, formatData, context);
							formatData.EndIE();
						}
						if(element.OptionalINCL_COMMON_INCL2 != null){
						formatData.AddField("BAND_CLASS", element.OptionalINCL_COMMON_INCL2.BAND_CLASS);
						formatData.AddField("NGHBR_FREQ", element.OptionalINCL_COMMON_INCL2.NGHBR_FREQ);
						}
						formatData.AddField("UZID_INCL", element.UZID_INCL);
						if(element.OptionalINCL_UZID_INCL != null)
						{
							formatData.AddField("NUM_UZID", element.OptionalINCL_UZID_INCL.NUM_UZID);
							if(element.OptionalINCL_UZID_INCL.UZID_ARRAY != null)
							{
								formatData.BeginArray("UZID_ARRAY", string.Empty);
								foreach(NORRIRA.Decoder.Messages.Cdma.IeNUM_RADIO_INTERFACE_ARRAY_Content.TagRADIO_INTERFACE_TYPE_0000.NUM_PRI_NGHBR_ARRAYElement.TagINCL_UZID_INCL.UZID_ARRAYElement element1 in element.OptionalINCL_UZID_INCL.UZID_ARRAY)
								{
									formatData.BeginArrayItem(strVal);
									formatData.AddField("UZID", element1.UZID);
									formatData.AddField("UZ_REV", element1.UZ_REV);
									formatData.AddField("TEMP_SUB", element1.TEMP_SUB);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}
						}
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		#endregion // Methods

		
		/// <summary>
		/// Gets the value text for this IE, For IE's without a value, an empty string is returned
		/// </summary>
		/// <param name="ie">The instance of the IE being represented</param>
		/// <returns>A string for the value of the IE, empty string if no value to convert to text</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeNUM_RADIO_INTERFACE_ARRAY_Content ie)
		{
			return string.Empty;
		}
		/// <summary>
		/// Gets the name for this IE
		/// </summary>
		/// <param name="ie">The instance of the IE being represented</param>
		/// <returns>The name that was given for the IE, after any name transformations were performed</returns>
		public static string GetName (this NORRIRA.Decoder.Messages.Cdma.IeNUM_RADIO_INTERFACE_ARRAY_Content ie){
			return "Num_Radio_Interface_Content";
		}
	}

}
