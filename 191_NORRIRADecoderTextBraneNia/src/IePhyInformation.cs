namespace NORRIRA.Decoder.Text.BraneNia
{
  using System;
  using System.Collections.Generic;
  using System.Text;
  using NORRIRA.Decoder.Framework.Text;
  using Messages = NORRIRA.Decoder.Messages.BraneNia;

  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IePhyInformation
  {
  #region Private methods
  #region Private functions
  #endregion // Private functions
  #endregion // Private methods

  #region Internal methods
  #region Internal functions

    public static void FormatIE(this Messages.IePhyInformation ie, FormatData formatData, TextDecoderContext context)
    {
        
        formatData.AddField("AG_Value", ie.AgValue);
        formatData.AddField("AG_Scope", ie.AgScope);
        formatData.AddField("E_rntiDetected", ie.ErntiDetected);
        formatData.AddField("Number_of_Ergch_Configured_Cells", ie.NumberOfErgchConfiguredCells);       
        formatData.AddField("Number_of_Ehich_Configured_Cells", ie.NumberOfEhichConfiguredCells);
            
        byte RGValues = 0;
        string RGValueToStr = string.Empty;
        if (ie.RGList != null)
        {
            formatData.BeginArray(",List of RG Value", string.Empty);
                                    
            foreach (var RGgetValue in ie.RGList)
            {
                RGValues = RGgetValue;
                RGValueToStr = String.Format($"{{0}}", RGValues);
                formatData.BeginArrayItem(RGValueToStr);
                formatData.EndArrayItem();
            }
                        
            formatData.EndArray();
        }
                
        if (ie.HIList != null)
        {
            formatData.BeginArray("List of HI Value", string.Empty);
            string HIvalues = string.Empty;
            var hiList = ie.HIList;
            foreach (var hiValue in hiList)
            {
                HIvalues = String.Format($"{{0}}", hiValue);
                formatData.BeginArrayItem(HIvalues);
                formatData.EndArrayItem();
            }
        
            formatData.EndArray();
        }
    }

    public static string GetValueText(this Messages.IePhyInformation ie)
    {
      return String.Empty;
    }

    public static string GetName(this Messages.IePhyInformation ie)
    {
      return "IePhy_Information";
    }
  #endregion // Internal functions
  #endregion // Internal methods
  }
}
