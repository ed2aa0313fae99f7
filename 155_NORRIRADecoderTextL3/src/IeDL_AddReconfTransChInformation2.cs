using System;
using System.Text;
using System.Linq;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using DataModel=NORRIRA.DataModel;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeDL_AddReconfTransChInformation2
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation2 ie, FormatData formatData,TextDecoderContext context)
    {
      
      string strconvertVal = string.Empty;

      strconvertVal = String.Format("{0}", Tables.DL_TrCH_TypeTable.Lookup(ie.dl_TransportChannelType));
      formatData.AddField("dl-TransportChannelType", strconvertVal);

      
      
      formatData.BeginIE("transportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.transportChannelIdentity));
      IeTransportChannelIdentity.FormatIE(ie.transportChannelIdentity, formatData, context);
	  formatData.EndIE();

      string strconvertVal1 = string.Empty;

      if(ie._choice_2 == 0)
      {
      	strconvertVal1 = "explicit-config";
      }
      else if(ie._choice_2 == 1)
      {
      	strconvertVal1 = "sameAsULTrCH";
      }
      else
      {
      	strconvertVal1 = "ERROR Unknown choice";
      }
      formatData.AddField("tfs-SignallingMode", strconvertVal1);

      if(ie.Optionalexplicit_config != null)
      {
      	formatData.BeginIE("explicit-config", IeTransportFormatSet.GetValueText(ie.Optionalexplicit_config));
        IeTransportFormatSet.FormatIE(ie.Optionalexplicit_config, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalsameAsULTrCH != null)
      {
      	formatData.BeginIE("sameAsULTrCH", IeUL_TransportChannelIdentity.GetValueText(ie.OptionalsameAsULTrCH));
        IeUL_TransportChannelIdentity.FormatIE(ie.OptionalsameAsULTrCH, formatData, context);
		formatData.EndIE();
      }

      if(ie.OptionalqualityTarget != null)
      {
      	formatData.BeginIE("qualityTarget", IeQualityTarget.GetValueText(ie.OptionalqualityTarget));
        IeQualityTarget.FormatIE(ie.OptionalqualityTarget, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation2 ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDL_AddReconfTransChInformation2 ie)
    {
      return "DL_AddReconfTransChInformation2";
    }
  }
}
