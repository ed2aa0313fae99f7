/*
 * Extension methods that print a measurement parameter element, turning several stored half-unit
 * values into decimals shown beside the raw number. FormatIE writes UARFCN and SC raw and then the
 * search thresholds. For the intra and inter fields, 255 is kept as a bare number.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IeSib3_4MeasurmentParams
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeSib3_4MeasurmentParams ie, FormatData formatData, TextDecoderContext context)
    {
				formatData.AddField("UARFCN", ie.UARFCN);
				formatData.AddField("SC", ie.SC);
				string SearchIRA = string.Empty;
				// 255 is printed raw with no halving. Any other value shows value/2 to one decimal
				// and then the raw value, so 7 gives "3.5 7" and 255 gives "255". The decimal
				// separator follows the current culture.
				if (ie.S_Intrasearch == 255)
				{
					SearchIRA = string.Format("{0}", ie.S_Intrasearch);	
				}
				else
				{
				SearchIRA = string.Format("{0:F1} {1}", ie.S_Intrasearch / 2.0, ie.S_Intrasearch);	
				}
					formatData.AddField("S_Intrasearch", SearchIRA);
				string SearchIR = string.Empty;
				// The rule is the same as for S_Intrasearch: 255 stays bare and other values are
				// halved.
				if (ie.S_Intersearch == 255)
				{
					SearchIR = string.Format("{0}", ie.S_Intersearch);	
				}
				else
				{
				SearchIR = string.Format("{0:F1} {1}", ie.S_Intersearch / 2.0, ie.S_Intersearch);	
				}
				formatData.AddField("S_Intersearch", SearchIR);
				// The HCS fields are printed raw with a trailing space and no halving.
				formatData.AddField("S_SearchHCS", string.Format("{0} ",ie.S_SearchHCS));
				// The GSM search fields are halved without the 255 check, so a stored 255 prints
				// as "127.5 255".
				formatData.AddField("S_SearchRAT_GSM", string.Format("{0:F1} {1}", ie.S_SearchRAT_GSM / 2.0, ie.S_SearchRAT_GSM));
				formatData.AddField("S_HCS_RAT_GSM", string.Format("{0} ", ie.S_HCS_RAT_GSM));
				formatData.AddField("S_LimitSearchRAT_GSM", string.Format("{0:F1} {1}", ie.S_LimitSearchRAT_GSM / 2.0, ie.S_LimitSearchRAT_GSM));
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeSib3_4MeasurmentParams ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeSib3_4MeasurmentParams ie)
      {
          return "Sib3_4MeasurmentParams";
      }
    }
}
