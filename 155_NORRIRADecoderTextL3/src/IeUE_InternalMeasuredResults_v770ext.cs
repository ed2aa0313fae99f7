using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeUE_InternalMeasuredResults_v770ext
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			{ //modeSpecificInfo
            	string valueStr = string.Empty;
            	{ //choice
					if ( ie._choice_2 == 0 ) 
					{
						valueStr =  "tdd384-768";
						
					}
					else if ( ie._choice_2 == 1 ) 
					{
						valueStr =  "tdd128";
						
					}
					else
					{
						valueStr =  "ERROR Unknown choice";
					}
				}
                formatData.AddField("modeSpecificInfo", valueStr);
            }
            #region Optional UE_InternalMeasuredResults_v770ext.tdd384_768
            bool bOptional_tdd384_768 = ie.Optionaltdd384_768 != null;
            if ( bOptional_tdd384_768 )
            {
				#region Optional UE_InternalMeasuredResults_v770ext.tdd384_768.appliedTA
				bool bOptional_appliedTA = ie.Optionaltdd384_768.OptionalappliedTA != null;
				if ( bOptional_appliedTA )
				{
					formatData.BeginIE("appliedTA", IeEXT_UL_TimingAdvance.GetValueText(ie.Optionaltdd384_768.OptionalappliedTA));
					IeEXT_UL_TimingAdvance.FormatIE(ie.Optionaltdd384_768.OptionalappliedTA, formatData, context);
					formatData.EndIE();
				}
				#endregion
			}
			#endregion //UE_InternalMeasuredResults_v770ext.tdd384_768
			
            #region Optional UE_InternalMeasuredResults_v770ext.tdd128
            bool bOptional_tdd128 = ie.Optionaltdd128 != null;
            if ( bOptional_tdd128 )
            {
				#region Optional UE_InternalMeasuredResults_v770ext.tdd128.t_ADVinfo
				bool bOptional_t_ADVinfo = ie.Optionaltdd128.Optionalt_ADVinfo != null;
				if ( bOptional_t_ADVinfo )
				{
					formatData.BeginIE("t-ADVinfo", IeT_ADVinfo_ext.GetValueText(ie.Optionaltdd128.Optionalt_ADVinfo));
					IeT_ADVinfo_ext.FormatIE(ie.Optionaltdd128.Optionalt_ADVinfo, formatData, context);
					formatData.EndIE();
				}
				#endregion
			}
			#endregion //UE_InternalMeasuredResults_v770ext.tdd128
			
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults_v770ext ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_InternalMeasuredResults_v770ext ie)
        {
            return "UE_InternalMeasuredResults_v770ext";
        }
	}
}
