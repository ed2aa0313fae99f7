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
  public static class IeRAB_InformationSetupList_r8
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r8 ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      string tmp0 = string.Empty;
	  
		if( ie._sequence_1 != null )
		{
	    formatData.BeginArray("RAB-InformationSetupList-r8", string.Empty);
			foreach( var item in ie._sequence_1 )
			{
				formatData.BeginArrayItem(tmp0);
				IeRAB_InformationSetup_r8.FormatIE(item, formatData, context);
				formatData.EndArrayItem();
			}
	    formatData.EndArray();
		}
	  
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r8 ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRAB_InformationSetupList_r8 ie) // getName
    {
      return "RAB_InformationSetupList_r8";
    }  
	
}
}
