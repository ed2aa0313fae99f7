using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
  using NORRIRA.Decoder.Messages;
  using NORRIRA.Decoder.Messages.L3;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.SharedUtility;
  using NORRIRA.Decoder.Text.SharedUtility;
  using DataModel;
  using IdentityRepository;
  
  [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
  public static class IeQualityMeasuredResults
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeQualityMeasuredResults ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      if(ie.OptionalblerMeasurementResultsList != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("blerMeasurementResultsList", IeBLER_MeasurementResultsList.GetValueText(ie.OptionalblerMeasurementResultsList));
        IeBLER_MeasurementResultsList.FormatIE(ie.OptionalblerMeasurementResultsList, formatData, context);
        formatData.EndIE();
      }
      string tmp0 = string.Empty;
			if( ie._choice_2 == 0 )
			{
				tmp0 = "fdd";
			}
			else
			if( ie._choice_2 == 1 )
			{
				tmp0 = "tdd";
			}
			else
			{
				tmp0 = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", tmp0);
			
      
      
      
      
      if(ie.Optionaltdd != null)
      {
        // begin optional tdd
        if(ie.Optionaltdd.Optionalsir_MeasurementResults != null) // AddIE bitstring param indicator
        {
          formatData.BeginIE("sir-MeasurementResults", IeSIR_MeasurementList.GetValueText(ie.Optionaltdd.Optionalsir_MeasurementResults));
          IeSIR_MeasurementList.FormatIE(ie.Optionaltdd.Optionalsir_MeasurementResults, formatData, context);
          formatData.EndIE();
        }
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeQualityMeasuredResults ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeQualityMeasuredResults ie) // getName
    {
      return "QualityMeasuredResults";
    }  
	
}
}
