using System;
using System.Linq;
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
  public static class IeCDMA2000_Message
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCDMA2000_Message ie, FormatData formatData, TextDecoderContext context)  // formatter
    {
      System.Text.StringBuilder sb = new System.Text.StringBuilder();
      
			if( ie._BitStringArray_msg_Type != null )
			{
				foreach( var bit in ie._BitStringArray_msg_Type )
				{
				  sb.Append(string.Format("{0}", bit));
				}
			}

			string BitStringArray_msg_Type = sb.ToString();
			
			
	  
	  {
	    string tmp0 = string.Empty;
			if( ie._BitStringArray_msg_Type != null )
			{
	      formatData.BeginArray("msg-Type", BitStringArray_msg_Type);
	      
					foreach( var it in ie._BitStringArray_msg_Type )
					{
						tmp0 = string.Format("{0}", it);
						formatData.BeginArrayItem(tmp0);
						formatData.EndArrayItem();
					}
	      formatData.EndArray();
			}
			
	  }
	  System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
      
			if( ie._BitStringArray_payload != null )
			{
				foreach( var bit in ie._BitStringArray_payload )
				{
				  sb1.Append(string.Format("{0}", bit));
				}
			}

			string BitStringArray_payload = sb1.ToString();
			
			
	  
	  {
	    string tmp1 = string.Empty;
			if( ie._BitStringArray_payload != null )
			{
	      formatData.BeginArray("payload", BitStringArray_payload);
	      
					foreach( var it in ie._BitStringArray_payload )
					{
						tmp1 = string.Format("{0}", it);
						formatData.BeginArrayItem(tmp1);
						formatData.EndArrayItem();
					}
	      formatData.EndArray();
			}
			
	  }
    }
    
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCDMA2000_Message ie) // getValue
    {
      string value = string.Empty;

      return value;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCDMA2000_Message ie) // getName
    {
      return "CDMA2000_Message";
    }  
	
}
}
