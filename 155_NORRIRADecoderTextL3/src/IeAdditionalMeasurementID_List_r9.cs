using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using DataModel=NORRIRA.DataModel;
using IdentityRepository=NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeAdditionalMeasurementID_List_r9
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAdditionalMeasurementID_List_r9 ie, FormatData formatData,TextDecoderContext context)
    {
      string strconvertVal = string.Empty;

      if(ie._sequence_1 != null)
      {
      	formatData.BeginArray("AdditionalMeasurementID-List-r9", string.Empty);
      	foreach(var Item in ie._sequence_1)
        {
          strconvertVal = String.Format("{0}", Item.MeasurementIdentity_r9);
          formatData.BeginArrayItem(strconvertVal);
          formatData.EndArrayItem();
        }
        formatData.EndArray();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAdditionalMeasurementID_List_r9 ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAdditionalMeasurementID_List_r9 ie)
    {
      return "AdditionalMeasurementID_List_r9";
    }
  }
}
