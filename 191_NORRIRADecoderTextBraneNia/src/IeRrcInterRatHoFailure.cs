/*
 * Extension methods that render an element as a single Cause field, pairing the numeric cause with
 * text from RrcInterRatHoFailureTypeTable, and give the element its fixed name.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeRrcInterRatHoFailure
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeRrcInterRatHoFailure ie, FormatData formatData, TextDecoderContext context)
    {
			// Cause is printed as the raw number, a space, then the table text. For example, a
			// cause of 4 reads "4 " plus the lookup result for 4.
			formatData.AddField("Cause", string.Format("{0} {1}", ie.Cause, NORRIRA.Decoder.Text.BraneNia.Tables.RrcInterRatHoFailureTypeTable.Lookup(ie.Cause)));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeRrcInterRatHoFailure ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeRrcInterRatHoFailure ie)
      {
          return "RrcInterRatHoFailure";
      }
    }
}
