using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeDL_InformationPerRL_r5bis
	{
#region Methods - Public

		/// <summary>
		/// Write the text for this IE.
		/// </summary>
		/// <param name="formatData">The <see cref="FormatData"/> where the formatted data is stored.</param>
		public static void FormatIE (this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5bis ie, FormatData formatData, TextDecoderContext context)
		{
			string fdata=string.Empty;
			if(ie._choice_2==0)
			{
				fdata="fdd";
			}
			else if(ie._choice_2==1)
			{
				fdata="tdd";
			}
			else 
			{
				fdata="ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", fdata);

			if(ie.Optionalfdd != null)
			{
				formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
				
				IePrimaryCPICH_Info.FormatIE (ie.Optionalfdd.primaryCPICH_Info, formatData, context);
				
				formatData.EndIE();
				// optional
				
				if(ie.Optionalfdd.Optionaldummy1 != null)
				{
					formatData.BeginIE("dummy1", IePDSCH_SHO_DCH_Info.GetValueText(ie.Optionalfdd.Optionaldummy1));
					
					IePDSCH_SHO_DCH_Info.FormatIE (ie.Optionalfdd.Optionaldummy1, formatData, context);
					
					formatData.EndIE();
				}
				// optional
				
				if(ie.Optionalfdd.Optionaldummy2 != null)
				{
					formatData.BeginIE("dummy2", IePDSCH_CodeMapping.GetValueText(ie.Optionalfdd.Optionaldummy2));
					
					IePDSCH_CodeMapping.FormatIE (ie.Optionalfdd.Optionaldummy2, formatData, context);
					
					formatData.EndIE();
				}
			}

			if(ie.Optionaltdd != null)
			{
				formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
				
				IePrimaryCCPCH_Info_r4.FormatIE (ie.Optionaltdd, formatData, context);
				
				formatData.EndIE();
			}
			// optional
			
			if(ie.Optionaldl_DPCH_InfoPerRL != null)
			{
				formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r5.GetValueText(ie.Optionaldl_DPCH_InfoPerRL));
				
				IeDL_DPCH_InfoPerRL_r5.FormatIE (ie.Optionaldl_DPCH_InfoPerRL, formatData, context);
				
				formatData.EndIE();
			}
			// optional
			
			if(ie.Optionaldummy != null)
			{
				formatData.BeginIE("dummy", IeSCCPCH_InfoForFACH_r4.GetValueText(ie.Optionaldummy));
				
				IeSCCPCH_InfoForFACH_r4.FormatIE (ie.Optionaldummy, formatData, context);
				
				formatData.EndIE();
			}
			// optional
			
			if(ie.Optionalcell_id != null)
			{
				formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
				
				IeCellIdentity.FormatIE (ie.Optionalcell_id, formatData, context);
				
				formatData.EndIE();
			}
		}
		
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5bis ie)
		{
			string text = string.Empty;
			return text;
			
		}
		
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r5bis ie)
		{
			return "DL_InformationPerRL_r5bis";
		}
		
#endregion Methods - Public
	}
}
