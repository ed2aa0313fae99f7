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
  public static class IeMeasuredResultsOnRACH_v7g0ext
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH_v7g0ext ie, FormatData formatData,TextDecoderContext context)
    {

      if(ie.OptionalcurrentCell_DeltaRSCP != null)
      {
      	formatData.BeginIE("currentCell-DeltaRSCP", IeDeltaRSCPPerCell.GetValueText(ie.OptionalcurrentCell_DeltaRSCP));
        IeDeltaRSCPPerCell.FormatIE(ie.OptionalcurrentCell_DeltaRSCP, formatData, context);
		formatData.EndIE();
      }


      if(ie.OptionalmonitoredCellRACH_List_v7g0ext != null)
      {
      	formatData.BeginIE("monitoredCellRACH-List-v7g0ext", IeMonitoredCellRACH_List_v7g0ext.GetValueText(ie.OptionalmonitoredCellRACH_List_v7g0ext));
        IeMonitoredCellRACH_List_v7g0ext.FormatIE(ie.OptionalmonitoredCellRACH_List_v7g0ext, formatData, context);
		formatData.EndIE();
      }

    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH_v7g0ext ie)
    {
      return String.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMeasuredResultsOnRACH_v7g0ext ie)
    {
      return "MeasuredResultsOnRACH_v7g0ext";
    }
  }
}
