using System;
using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePriorityLevel
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePriorityLevel ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
            { ///priority
                System.Nullable<byte> value = ie.Optionalpriority;
                if (value != null)
                {
                    formatData.AddField("priority", ie.Optionalpriority );
                }
            }
			{ //radioAccessTechnology
            	string valueStr = string.Empty;
            	{ //choice
					if ( ie._choice_2 == 0 ) 
					{
						valueStr =  "utraFDD";
						
					}
					else if ( ie._choice_2 == 1 ) 
					{
						valueStr =  "utraTDD";
						
					}
					else if ( ie._choice_2 == 2 ) 
					{
						valueStr =  "eutra";
						
					}
					else if ( ie._choice_2 == 3 ) 
					{
						valueStr =  "gsm";
						
					}
					else
					{
						valueStr =  "ERROR Unknown choice";
					}
				}
                formatData.AddField("radioAccessTechnology", valueStr);
            }
            #region Optional PriorityLevel.utraFDD
            bool bOptional_utraFDD = ie.OptionalutraFDD != null;
            if ( bOptional_utraFDD )
            {
                if (ie.OptionalutraFDD._sequence_1 != null)
                {
					string arrayIndexStr;
					formatData.BeginArray("utraFDD", string.Empty);
					foreach( NORRIRA.Decoder.Messages.L3.IeUARFCN  _sequence_1Item in ie.OptionalutraFDD._sequence_1 )
					{
						arrayIndexStr = string.Empty;
						formatData.BeginArrayItem(arrayIndexStr);
						formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(_sequence_1Item));
						IeUARFCN.FormatIE(_sequence_1Item, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			#endregion //PriorityLevel.utraFDD
			
            #region Optional PriorityLevel.utraTDD
            bool bOptional_utraTDD = ie.OptionalutraTDD != null;
            if ( bOptional_utraTDD )
            {
                if (ie.OptionalutraTDD._sequence_2 != null)
                {
					string arrayIndexStr;
					formatData.BeginArray("utraTDD", string.Empty);
					foreach( NORRIRA.Decoder.Messages.L3.IeUARFCN  _sequence_2Item in ie.OptionalutraTDD._sequence_2 )
					{
						arrayIndexStr = string.Empty;
						formatData.BeginArrayItem(arrayIndexStr);
						formatData.BeginIE("uarfcn", IeUARFCN.GetValueText(_sequence_2Item));
						IeUARFCN.FormatIE(_sequence_2Item, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			#endregion //PriorityLevel.utraTDD
			
            #region Optional PriorityLevel.eutra
            bool bOptional_eutra = ie.Optionaleutra != null;
            if ( bOptional_eutra )
            {
                if (ie.Optionaleutra._sequence_3 != null)
                {
					string arrayIndexStr;
					formatData.BeginArray("eutra", string.Empty);
					foreach( NORRIRA.Decoder.Messages.L3.IeEARFCN  _sequence_3Item in ie.Optionaleutra._sequence_3 )
					{
						arrayIndexStr = string.Empty;
						formatData.BeginArrayItem(arrayIndexStr);
						formatData.BeginIE("earfcn", IeEARFCN.GetValueText(_sequence_3Item));
						IeEARFCN.FormatIE(_sequence_3Item, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
			#endregion //PriorityLevel.eutra
			#region Optional PriorityLevel.gsmgsm_CellGroup
			bool bOptional_gsmgsm_CellGroup = ie.Optionalgsmgsm_CellGroup != null;
			if ( bOptional_gsmgsm_CellGroup )
			{
				formatData.BeginIE("gsm-CellGroup", IeGSM_CellGroup.GetValueText(ie.Optionalgsmgsm_CellGroup));
				IeGSM_CellGroup.FormatIE(ie.Optionalgsmgsm_CellGroup, formatData, context);
				formatData.EndIE();
			}
			#endregion
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePriorityLevel ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePriorityLevel ie)
        {
            return "PriorityLevel";
        }
	}
}
