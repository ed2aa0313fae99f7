/*
 * Text helpers for Sony Ericsson trace fields. One converts a signal-to-interference value stored
 * in thousandths into dB text. The other works out an EUL HARQ process id from CFN, an optional
 * subframe number and an offset.
 */
using System;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
  public static class TvpTextUtility
  {
    public static string CombinedSirForSynchValueToText(int valueX1000)
    {
      string value;
      double sirRatio = valueX1000 / 1000.0;
      // A positive input is shown in dB, so 2000 gives ratio 2.0 and "3.0 dB". Zero or negative
      // inputs, where the logarithm is undefined, print the plain ratio without a unit, so -500
      // gives "-0.5".
      if (valueX1000 > 0)
      {
        double sirDb = 10.0 * Math.Log10(sirRatio);
        value = TextUtility.FormatString("{0:0.0} dB", sirDb);
      }
      else
      {
        value = TextUtility.FormatString("{0:0.0}", sirRatio);
      }
      return value;
    }

    public static string GetEulHarqProcessId(NORRIRA.Decoder.Messages.BraneNia.IeTimeStampAndCfnAndOptionalSubFrameNumber ieTimestamp, int offset)
    {
      string value = string.Empty;
      if (ieTimestamp == null)
      {
        value = "None";
      }
      else if (ieTimestamp.OptionalSubFrame != null)
      {
        // Uses integer arithmetic. For example, CFN 10, subframe 3 and offset 4 give (3+4)/5 = 1
        // and (3+4)%5 = 2, then 5*(10+1)+2 = 57, and 57 % 8 = 1.
        value = TextUtility.FormatString("{0}",
          ((5 * (ieTimestamp.CFN + ((ieTimestamp.OptionalSubFrame.SubFrameNumber + offset) / 5)) +
            ((ieTimestamp.OptionalSubFrame.SubFrameNumber + offset) % 5)) % 8));
      }
      else
      {
        // Without a subframe, the id cycles over four values: CFN 10 with offset 4 gives 14 % 4 =
        // 2.
        value = TextUtility.FormatString("{0}", (ieTimestamp.CFN + offset) % 4);
      }

      return value;
    }
  }
}
