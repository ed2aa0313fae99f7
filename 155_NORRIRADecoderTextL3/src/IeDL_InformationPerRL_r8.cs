using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using DataModel=NORRIRA.DataModel;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeDL_InformationPerRL_r8
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r8 ie, FormatData formatData,TextDecoderContext context)
    {
      string strconvertVal = string.Empty;

      if(ie._choice_2 == 0)
      {
      	strconvertVal = "fdd";
      }
      else if(ie._choice_2 == 1)
      {
      	strconvertVal = "tdd";
      }
      else
      {
      	strconvertVal = "ERROR Unknown choice";
      }
      formatData.AddField("modeSpecificInfo", strconvertVal);

      if(ie.Optionalfdd != null)
      {
      	formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
        IePrimaryCPICH_Info.FormatIE(ie.Optionalfdd.primaryCPICH_Info, formatData, context);
		formatData.EndIE();

        string strconvertVal1 = string.Empty;

        if(ie.Optionalfdd.servingHSDSCH_RL_indicator == 0)
        {
        	strconvertVal1 = "False";
        }
        else
        {
        	strconvertVal1 = "True";
        }
        formatData.AddField("servingHSDSCH-RL-indicator", strconvertVal1);

        string strconvertVal2 = string.Empty;

        if(ie.Optionalfdd.servingEDCH_RL_indicator == 0)
        {
        	strconvertVal2 = "False";
        }
        else
        {
        	strconvertVal2 = "True";
        }
        formatData.AddField("servingEDCH-RL-indicator", strconvertVal2);
      }


      if(ie.Optionaltdd != null)
      {
      	formatData.BeginIE("tdd", IePrimaryCCPCH_Info_r4.GetValueText(ie.Optionaltdd));
        IePrimaryCCPCH_Info_r4.FormatIE(ie.Optionaltdd, formatData, context);
		formatData.EndIE();
      }


      if(ie.Optionaldl_dpchInfo != null)
      {
        string strconvertVal3 = string.Empty;

        if(ie.Optionaldl_dpchInfo._choice_4 == 0)
        {
        	strconvertVal3 = "dl-DPCH-InfoPerRL";
        }
        else if(ie.Optionaldl_dpchInfo._choice_4 == 1)
        {
        	strconvertVal3 = "dl-FDPCH-InfoPerRL";
        }
        else
        {
        	strconvertVal3 = "ERROR Unknown choice";
        }
        formatData.AddField("dl-dpchInfo", strconvertVal3);

        if(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL != null)
        {
        	formatData.BeginIE("dl-DPCH-InfoPerRL", IeDL_DPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL));
	        IeDL_DPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_DPCH_InfoPerRL, formatData, context);
			formatData.EndIE();
        }


        if(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL != null)
        {
        	formatData.BeginIE("dl-FDPCH-InfoPerRL", IeDL_FDPCH_InfoPerRL_r7.GetValueText(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL));
	        IeDL_FDPCH_InfoPerRL_r7.FormatIE(ie.Optionaldl_dpchInfo.Optionaldl_FDPCH_InfoPerRL, formatData, context);
			formatData.EndIE();
        }

      }


      if(ie.Optionale_AGCH_Information != null)
      {
      	formatData.BeginIE("e-AGCH-Information", IeE_AGCH_Information_r8.GetValueText(ie.Optionale_AGCH_Information));
        IeE_AGCH_Information_r8.FormatIE(ie.Optionale_AGCH_Information, formatData, context);
		formatData.EndIE();
      }

      string strconvertVal4 = string.Empty;

      if(ie._choice_6 == 0)
      {
      	strconvertVal4 = "fdd";
      }
      else if(ie._choice_6 == 1)
      {
      	strconvertVal4 = "tdd";
      }
      else
      {
      	strconvertVal4 = "ERROR Unknown choice";
      }
      formatData.AddField("modeSpecificInfo2", strconvertVal4);

      if(ie.Optionalfdd_1 != null)
      {
        if(ie.Optionalfdd_1.Optionale_HICH_Info != null)
        {
          string strconvertVal5 = string.Empty;

          if(ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 0)
          {
          	strconvertVal5 = "e-HICH-Information";
          }
          else if(ie.Optionalfdd_1.Optionale_HICH_Info._choice_8 == 1)
          {
          	strconvertVal5 = "releaseIndicator";
          }
          else
          {
          	strconvertVal5 = "ERROR Unknown choice";
          }
          formatData.AddField("e-HICH-Info", strconvertVal5);

          if(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information != null)
          {
          	formatData.BeginIE("e-HICH-Information", IeE_HICH_Information.GetValueText(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information));
	        IeE_HICH_Information.FormatIE(ie.Optionalfdd_1.Optionale_HICH_Info.Optionale_HICH_Information, formatData, context);
			formatData.EndIE();
          }

        }



        if(ie.Optionalfdd_1.Optionale_RGCH_Info != null)
        {
          string strconvertVal7 = string.Empty;

          if(ie.Optionalfdd_1.Optionale_RGCH_Info._choice_10 == 0)
          {
          	strconvertVal7 = "e-RGCH-Information";
          }
          else if(ie.Optionalfdd_1.Optionale_RGCH_Info._choice_10 == 1)
          {
          	strconvertVal7 = "releaseIndicator";
          }
          else
          {
          	strconvertVal7 = "ERROR Unknown choice";
          }
          formatData.AddField("e-RGCH-Info", strconvertVal7);

          if(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information != null)
          {
          	formatData.BeginIE("e-RGCH-Information", IeE_RGCH_Information.GetValueText(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information));
	        IeE_RGCH_Information.FormatIE(ie.Optionalfdd_1.Optionale_RGCH_Info.Optionale_RGCH_Information, formatData, context);
			formatData.EndIE();
          }

        }

      }


      if(ie.Optionaltdd_1 != null)
      {
        string strconvertVal9 = string.Empty;

        if(ie.Optionaltdd_1._choice_12 == 0)
        {
        	strconvertVal9 = "tdd384-tdd768";
        }
        else if(ie.Optionaltdd_1._choice_12 == 1)
        {
        	strconvertVal9 = "tdd128";
        }
        else
        {
        	strconvertVal9 = "ERROR Unknown choice";
        }
        formatData.AddField("tdd", strconvertVal9);

        if(ie.Optionaltdd_1.Optionaltdd384_tdd768 != null)
        {
          if(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info != null)
          {
          	formatData.BeginIE("e-HICH-Info", IeE_HICH_Information_TDD384_768.GetValueText(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info));
	        IeE_HICH_Information_TDD384_768.FormatIE(ie.Optionaltdd_1.Optionaltdd384_tdd768.Optionale_HICH_Info, formatData, context);
			formatData.EndIE();
          }

        }


        if(ie.Optionaltdd_1.Optionaltdd128 != null)
        {
          if(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info != null)
          {
          	formatData.BeginIE("e-HICH-Info", IeE_HICH_Information_TDD128.GetValueText(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info));
	        IeE_HICH_Information_TDD128.FormatIE(ie.Optionaltdd_1.Optionaltdd128.Optionale_HICH_Info, formatData, context);
			formatData.EndIE();
          }

        }

      }


      if(ie.Optionalcell_id != null)
      {
      	formatData.BeginIE("cell-id", IeCellIdentity.GetValueText(ie.Optionalcell_id));
        IeCellIdentity.FormatIE(ie.Optionalcell_id, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r8 ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_InformationPerRL_r8 ie)
    {
      return "DL_InformationPerRL_r8";
    }
  }
}
