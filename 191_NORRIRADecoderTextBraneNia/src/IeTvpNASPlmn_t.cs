/*
 * Extension methods that format an element by delegation. The plmn part goes to the L3 formatter
 * and, when present, the cell id goes to IeTvpWcdmaCellIdentity, both writing into the same
 * FormatData.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeTvpNASPlmn_t
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASPlmn_t ie, FormatData formatData, TextDecoderContext context)
    {
			// No array or item is opened here, so the PLMN fields and any cell fields land side by
			// side, with PLMN first.
			NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ie.plmn, formatData, context);
		    // The cell identity is optional; when it is null, only the PLMN fields are written.
		    if(ie.OptionalCellId != null)
		    {      
				    IeTvpWcdmaCellIdentity.FormatIE(ie.OptionalCellId, formatData, context);	
		    }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASPlmn_t ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpNASPlmn_t ie)
      {
          return "TvpNASPlmn_t";
      }
    }
}
