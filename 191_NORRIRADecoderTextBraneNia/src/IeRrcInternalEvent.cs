/*
 * Extension methods that render an element as a single Event field, pairing the number with text
 * from RrcInternalEventTypeTable, and give the element its fixed name.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRrcInternalEvent
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcInternalEvent ie, FormatData formatData, TextDecoderContext context)
    {
      // The raw event number comes first, then a space, then the table text, so an event of 9
      // reads "9 " plus Lookup(9).
      formatData.AddField("Event", string.Format("{0} {1}", ie.Event, NORRIRA.Decoder.Text.BraneNia.Tables.RrcInternalEventTypeTable.Lookup(ie.Event)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcInternalEvent ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcInternalEvent ie)
      {
          return "RrcInternalEvent";
      }
    }
}
