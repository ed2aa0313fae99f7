using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IePSIS_UnknownSiMessageListStruct
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IePSIS_UnknownSiMessageListStruct ie, FormatData formatData,TextDecoderContext context )
    {
      //System Information Message List
      string name = string.Empty;
      //Check Presence
      if ( ie.MessageList != null )
      {
        formatData.BeginArray ( "Message List",string.Empty);
        foreach ( byte item in ie.MessageList )
        {
          name = string.Format ( "({0}) {1}", item, MessageType_RRTable.Lookup( item ) );
          formatData.BeginArrayItem ( name );
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
      formatData.AddField ( "ADDITIONAL_MSG_TYPE", string.Format ( "({0}) {1}", ie.ADDITIONAL_MSG_TYPE, ADDITIONAL_MSG_TYPETable.Lookup( ie.ADDITIONAL_MSG_TYPE ) ) );
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSIS_UnknownSiMessageListStruct ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSIS_UnknownSiMessageListStruct ie)
    {
        return "Received Unknown SI Message List";
    }
  }
}
