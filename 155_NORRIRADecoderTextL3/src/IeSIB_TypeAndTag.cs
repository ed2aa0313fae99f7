using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Text formatting extension for the NORRIRA.Decoder.Messages.L3.IeSIB_TypeAndTag class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSIB_TypeAndTag
    {
        /// <summary>
        /// Format an instance of the IeSIB_TypeAndTag class.
        /// </summary>
        /// <param name="ie">Reference to the original IeSIB_TypeAndTag object.</param>
        /// <param name="formatData">Reference to text format data object.</param>
        /// <param name="context">Reference to the text decoder context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeAndTag ie, FormatData formatData, TextDecoderContext context)
        {
			string enumText = string.Empty;
			if(ie._choice_2 == 0 )
			{
				enumText = "sysInfoType1";
			}
			else if(ie._choice_2 == 1 )
			{
				enumText = "sysInfoType2";
			}
			else if(ie._choice_2 == 2 )
			{
				enumText = "sysInfoType3";
			}
			else if(ie._choice_2 == 3 )
			{
				enumText = "sysInfoType4";
			}
			else if(ie._choice_2 == 4 )
			{
				enumText = "sysInfoType5";
			}
			else if(ie._choice_2 == 5 )
			{
				enumText = "sysInfoType6";
			}
			else if(ie._choice_2 == 6 )
			{
				enumText = "sysInfoType7";
			}
			else if(ie._choice_2 == 7 )
			{
				enumText = "dummy";
			}
			else if(ie._choice_2 == 8 )
			{
				enumText = "dummy2";
			}
			else if(ie._choice_2 == 9 )
			{
				enumText = "dummy3";
			}
			else if(ie._choice_2 == 10 )
			{
				enumText = "sysInfoType11";
			}
			else if(ie._choice_2 == 11 )
			{
				enumText = "sysInfoType12";
			}
			else if(ie._choice_2 == 12 )
			{
				enumText = "sysInfoType13";
			}
			else if(ie._choice_2 == 13 )
			{
				enumText = "sysInfoType13-1";
			}
			else if(ie._choice_2 == 14 )
			{
				enumText = "sysInfoType13-2";
			}
			else if(ie._choice_2 == 15 )
			{
				enumText = "sysInfoType13-3";
			}
			else if(ie._choice_2 == 16 )
			{
				enumText = "sysInfoType13-4";
			}
			else if(ie._choice_2 == 17 )
			{
				enumText = "sysInfoType14";
			}
			else if(ie._choice_2 == 18 )
			{
				enumText = "sysInfoType15";
			}
			else if(ie._choice_2 == 19 )
			{
				enumText = "sysInfoType16";
			}
			else if(ie._choice_2 == 20 )
			{
				enumText = "sysInfoType17";
			}
			else if(ie._choice_2 == 21 )
			{
				enumText = "sysInfoType15-1";
			}
			else if(ie._choice_2 == 22 )
			{
				enumText = "sysInfoType15-2";
			}
			else if(ie._choice_2 == 23 )
			{
				enumText = "sysInfoType15-3";
			}
			else if(ie._choice_2 == 24 )
			{
				enumText = "sysInfoType15-4";
			}
			else if(ie._choice_2 == 25 )
			{
				enumText = "sysInfoType18";
			}
			else if(ie._choice_2 == 26 )
			{
				enumText = "sysInfoType15-5";
			}
			else if(ie._choice_2 == 27 )
			{
				enumText = "sysInfoType5bis";
			}
			else if(ie._choice_2 == 28 )
			{
				enumText = "spare4";
			}
			else if(ie._choice_2 == 29 )
			{
				enumText = "spare3";
			}
			else if(ie._choice_2 == 30 )
			{
				enumText = "spare2";
			}
			else if(ie._choice_2 == 31 )
			{
				enumText = "spare1";
			}
			else
			{
				enumText = "ERROR Unknown choice";
			}
            formatData.AddField("SIB-TypeAndTag", enumText);
            
            if( ie.OptionalsysInfoType1 != null )
            {
                formatData.BeginIE("plmn-ValueTag", IePLMN_ValueTag.GetValueText(ie.OptionalsysInfoType1));
                IePLMN_ValueTag.FormatIE(ie.OptionalsysInfoType1, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType2 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType2));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType2, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType3 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType3));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType3, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType4 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType4));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType4, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType5 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType5));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType5, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType6 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType6));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType6, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.Optionaldummy != null )
            {
                formatData.BeginIE("dummy", IeCellValueTag.GetValueText(ie.Optionaldummy));
                IeCellValueTag.FormatIE(ie.Optionaldummy, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType11 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType11));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType11, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType12 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType12));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType12, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType13 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType13, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType13_1 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_1));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_1, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType13_2 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_2));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_2, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType13_3 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_3));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_3, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType13_4 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType13_4));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType13_4, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType15 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType15, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType16 != null )
            {
                formatData.BeginIE("predefinedConfigIdentityAndValueTag", IePredefinedConfigIdentityAndValueTag.GetValueText(ie.OptionalsysInfoType16));
                IePredefinedConfigIdentityAndValueTag.FormatIE(ie.OptionalsysInfoType16, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType15_1 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15_1));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType15_1, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType15_2 != null )
            {
                formatData.BeginIE("SIBOccurrenceIdentityAndValueTag", IeSIBOccurrenceIdentityAndValueTag.GetValueText(ie.OptionalsysInfoType15_2));
                IeSIBOccurrenceIdentityAndValueTag.FormatIE(ie.OptionalsysInfoType15_2, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType15_3 != null )
            {
                formatData.BeginIE("SIBOccurrenceIdentityAndValueTag", IeSIBOccurrenceIdentityAndValueTag.GetValueText(ie.OptionalsysInfoType15_3));
                IeSIBOccurrenceIdentityAndValueTag.FormatIE(ie.OptionalsysInfoType15_3, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType15_4 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15_4));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType15_4, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType18 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType18));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType18, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType15_5 != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType15_5));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType15_5, formatData, context);
                formatData.EndIE();
            }
            
            if( ie.OptionalsysInfoType5bis != null )
            {
                formatData.BeginIE("cellValueTag", IeCellValueTag.GetValueText(ie.OptionalsysInfoType5bis));
                IeCellValueTag.FormatIE(ie.OptionalsysInfoType5bis, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get text description of the value contained in an instance of the IeSIB_TypeAndTag class.
        /// </summary>
        /// <param name="ie">Reference to the original IeSIB_TypeAndTag object.</param>
        /// <returns>Text description of the IE value.</returns>
        /// <remarks>
        /// This method is used during construction of the one line message summary.
        /// </remarks>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeAndTag ie)
        {
			return string.Empty;
        }

        /// <summary>
        /// Get name of the IE.
        /// </summary>
        /// <param name="ie">Reference to the original IeSIB_TypeAndTag object.</param>
        /// <returns>Text name of the IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSIB_TypeAndTag ie)
        {
            return "SIB_TypeAndTag";
        }
    }
}
