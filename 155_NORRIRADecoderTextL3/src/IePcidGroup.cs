using System.Text;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3.BitMaskTables;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.L3
{
  [System.CodeDom.Compiler.GeneratedCode( "EMPSL", "2.0 (C#.NET)")]
  public  static class IePcidGroup
  {
    public static void FormatIE ( this NORRIRA.Decoder.Messages.L3.IePcidGroup ie, FormatData formatData,TextDecoderContext context )
    {
      string name1 = string.Empty;
      //Check Presence
      if ( ie.PCID != null )
      {
        formatData.BeginArray ( "PCID",string.Empty);
        foreach ( ushort item in ie.PCID )
        {
          name1 = string.Format ( "{0}", item );
          formatData.BeginArrayItem ( name1 );
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
      //Check Presence
      if ( ie.OptionalPCID_BITMAP_GROUP != null )
      {
        if (ie.OptionalPCID_BITMAP_GROUP.Value == 0)
        {
          formatData.BeginBitmaskTable ( ie.OptionalPCID_BITMAP_GROUP.Value, "PCID_BITMAP_GROUP",PCID_BITMAP_GROUPBitMaskTable.Lookup( 0, ie.OptionalPCID_BITMAP_GROUP.Value ));
        }
        else
        {
          formatData.BeginBitmaskTable ( ie.OptionalPCID_BITMAP_GROUP.Value, "PCID_BITMAP_GROUP", string.Empty );
          for ( int i = 5; i >= 0; i-- )
          {
            formatData.AddComment ( PCID_BITMAP_GROUPBitMaskTable.Lookup( i,ie.OptionalPCID_BITMAP_GROUP.Value )  );
          }
        }
        formatData.EndBitmaskTable (  );
      }
      string name = string.Empty;
      //Check Presence
      if ( ie.PCID_Patterns != null )
      {
        formatData.BeginArray ( "PCID_Patterns",string.Empty);
        foreach ( NORRIRA.Decoder.Messages.L3.IePCID_PatternsItem item in ie.PCID_Patterns )
        {
          formatData.BeginArrayItem ( name );
          IePCID_PatternsItem.FormatIE ( item, formatData, context );
          formatData.EndArrayItem (  );
        }
        formatData.EndArray (  );
      }
    }
    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePcidGroup ie)
    {
        return string.Empty;
    }
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IePcidGroup ie)
    {
        return "PCID Group";
    }
  }
}
