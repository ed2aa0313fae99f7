using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm.Tables
{
  [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class CommonSearcherStateTable
  {
    private static Dictionary<CommonSearcherState, String> table;

    static CommonSearcherStateTable()
    {
      Dictionary<CommonSearcherState, String> temp;

      temp = new Dictionary<CommonSearcherState, String>();
      temp.Add(CommonSearcherState.HardwareFailure, "Hardware Failure");
      temp.Add(CommonSearcherState.Reset, "Reset");
      temp.Add(CommonSearcherState.FineSearch, "Fine Search");
      temp.Add(CommonSearcherState.FindSpatialAltMatch, "Find Spatial Alt Match");
      temp.Add(CommonSearcherState.Idle, "Idle");
      temp.Add(CommonSearcherState.Review, "Review");
      temp.Add(CommonSearcherState.FindSpatialAltMatch_ToReview, "Find Spatial Alt Match To Review");
      temp.Add(CommonSearcherState.SearchSpatialAlt_Scan, "Search Spatial Alt Scan");
      temp.Add(CommonSearcherState.SearchAcquisition, "Search Acquisition");
      temp.Add(CommonSearcherState.SearchDoneSpatialAlt_Acquisition, "Search Done Spatial Alt Acquisition");
      temp.Add(CommonSearcherState.SearchTracking_Acquisition, "Search Tracking Acquisition");
      temp.Add(CommonSearcherState.Tracking, "Tracking");
      temp.Add(CommonSearcherState.TimeTrack, "Time Track");
      temp.Add(CommonSearcherState.DetermineSleepDuration, "Determine Sleep Duration");
      temp.Add(CommonSearcherState.Undefined, "Undefined");

      table = temp;
    }

    public static String Lookup(CommonSearcherState key)
    {
      String result = String.Empty;

      if (table.TryGetValue(key, out result) == false)
      {
        if(Enum.IsDefined(typeof(CommonSearcherState), key))
        {
          result = Enum.GetName(typeof(CommonSearcherState), key);
        }
        else
        {
          result = "Table Not Defined.";
        }
      }
      return result;
    }
  }
}
