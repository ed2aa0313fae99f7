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
  public static class IeMBMS_L1CombiningSchedule
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      string tmp0 = string.Empty;
			if( ie._choice_2 == 0 )
			{
				tmp0 = "cycleLength-32";
			}
			else
			if( ie._choice_2 == 1 )
			{
				tmp0 = "cycleLength-64";
			}
			else
			if( ie._choice_2 == 2 )
			{
				tmp0 = "cycleLength-128";
			}
			else
			if( ie._choice_2 == 3 )
			{
				tmp0 = "cycleLength-256";
			}
			else
			if( ie._choice_2 == 4 )
			{
				tmp0 = "cycleLength-512";
			}
			else
			if( ie._choice_2 == 5 )
			{
				tmp0 = "cycleLength-1024";
			}
			else
			{
				tmp0 = "ERROR Unknown choice";
			}
			formatData.AddField("MBMS-L1CombiningSchedule", tmp0);
			
      if(ie.OptionalcycleLength_32 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("cycleLength-32", IeMBMS_L1CombiningSchedule_32.GetValueText(ie.OptionalcycleLength_32));
        IeMBMS_L1CombiningSchedule_32.FormatIE(ie.OptionalcycleLength_32, formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalcycleLength_64 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("cycleLength-64", IeMBMS_L1CombiningSchedule_64.GetValueText(ie.OptionalcycleLength_64));
        IeMBMS_L1CombiningSchedule_64.FormatIE(ie.OptionalcycleLength_64, formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalcycleLength_128 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("cycleLength-128", IeMBMS_L1CombiningSchedule_128.GetValueText(ie.OptionalcycleLength_128));
        IeMBMS_L1CombiningSchedule_128.FormatIE(ie.OptionalcycleLength_128, formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalcycleLength_256 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("cycleLength-256", IeMBMS_L1CombiningSchedule_256.GetValueText(ie.OptionalcycleLength_256));
        IeMBMS_L1CombiningSchedule_256.FormatIE(ie.OptionalcycleLength_256, formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalcycleLength_512 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("cycleLength-512", IeMBMS_L1CombiningSchedule_512.GetValueText(ie.OptionalcycleLength_512));
        IeMBMS_L1CombiningSchedule_512.FormatIE(ie.OptionalcycleLength_512, formatData, context);
        formatData.EndIE();
      }
      if(ie.OptionalcycleLength_1024 != null) // AddIE bitstring param indicator
      {
        formatData.BeginIE("cycleLength-1024", IeMBMS_L1CombiningSchedule_1024.GetValueText(ie.OptionalcycleLength_1024));
        IeMBMS_L1CombiningSchedule_1024.FormatIE(ie.OptionalcycleLength_1024, formatData, context);
        formatData.EndIE();
      }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_L1CombiningSchedule ie) // getName
    {
      return "MBMS_L1CombiningSchedule";
    }  
	
}
}
