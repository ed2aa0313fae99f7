using System.Text;
using System.Runtime.InteropServices;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_CommonTransChInfo
	{

        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_CommonTransChInfo ie, FormatData formatData, TextDecoderContext context)
        {
            //sequence
			#region Optional DL_CommonTransChInfo.sccpch_TFCS
			bool bOptional_sccpch_TFCS = ie.Optionalsccpch_TFCS != null;
			if ( bOptional_sccpch_TFCS )
			{
				formatData.BeginIE("sccpch-TFCS", IeTFCS.GetValueText(ie.Optionalsccpch_TFCS));
				IeTFCS.FormatIE(ie.Optionalsccpch_TFCS, formatData, context);
				formatData.EndIE();
			}
			#endregion
			{ //modeSpecificInfo
            	string valueStr = string.Empty;
            	{ //choice
					if ( ie._choice_2 == 0 ) 
					{
						valueStr =  "fdd";
						
					}
					else if ( ie._choice_2 == 1 ) 
					{
						valueStr =  "tdd";
						
					}
					else
					{
						valueStr =  "ERROR Unknown choice";
					}
				}
                formatData.AddField("modeSpecificInfo", valueStr);
            }
            #region Optional DL_CommonTransChInfo.fdd
            bool bOptional_fdd = ie.Optionalfdd != null;
            if ( bOptional_fdd )
            {
				#region Optional DL_CommonTransChInfo.fdd.dl_Parameters
				bool bOptional_dl_Parameters = ie.Optionalfdd.Optionaldl_Parameters != null;
				if ( bOptional_dl_Parameters )
				{
					{ //choice
						string valueStr = string.Empty;
						{ //choice
							if ( ie.Optionalfdd.Optionaldl_Parameters._choice_4 == 0 ) 
							{
								valueStr =  "dl-DCH-TFCS";
								
							}
							else if ( ie.Optionalfdd.Optionaldl_Parameters._choice_4 == 1 ) 
							{
								valueStr =  "sameAsUL";
								
							}
							else
							{
								valueStr =  "ERROR Unknown choice";
							}
						}
						formatData.AddField("dl-Parameters", valueStr);
					}
					#region Optional DL_CommonTransChInfo.fdd.dl_Parameters.dl_DCH_TFCS
					bool bOptional_dl_DCH_TFCS = ie.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS != null;
					if ( bOptional_dl_DCH_TFCS )
					{
						formatData.BeginIE("dl-DCH-TFCS", IeTFCS.GetValueText(ie.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS));
						IeTFCS.FormatIE(ie.Optionalfdd.Optionaldl_Parameters.Optionaldl_DCH_TFCS, formatData, context);
						formatData.EndIE();
					}
					#endregion
					#region Optional DL_CommonTransChInfo.fdd.dl_Parameters.sameAsUL
					bool bOptional_sameAsUL = ie.Optionalfdd.Optionaldl_Parameters.OptionalsameAsUL != null;
					if ( bOptional_sameAsUL )
					{
						// Null
					}
					#endregion
				}
				#endregion
			}
			#endregion //DL_CommonTransChInfo.fdd
			
            #region Optional DL_CommonTransChInfo.tdd
            bool bOptional_tdd = ie.Optionaltdd != null;
            if ( bOptional_tdd )
            {
				#region Optional DL_CommonTransChInfo.tdd.individualDL_CCTrCH_InfoList
				bool bOptional_individualDL_CCTrCH_InfoList = ie.Optionaltdd.OptionalindividualDL_CCTrCH_InfoList != null;
				if ( bOptional_individualDL_CCTrCH_InfoList )
				{
					formatData.BeginIE("individualDL-CCTrCH-InfoList", IeIndividualDL_CCTrCH_InfoList.GetValueText(ie.Optionaltdd.OptionalindividualDL_CCTrCH_InfoList));
					IeIndividualDL_CCTrCH_InfoList.FormatIE(ie.Optionaltdd.OptionalindividualDL_CCTrCH_InfoList, formatData, context);
					formatData.EndIE();
				}
				#endregion
			}
			#endregion //DL_CommonTransChInfo.tdd
			
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_CommonTransChInfo ie)
        {
            string valueStr = string.Empty;
            return valueStr;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_CommonTransChInfo ie)
        {
            return "DL_CommonTransChInfo";
        }
	}
}
