/*
 * Extension methods that lay out an uplink channel description element. Some fields are printed
 * raw, some as a number plus table text, and two flags are turned into fixed words. FormatIE adds
 * the fields into FormatData in a fixed order, GetName gives the label, and GetValueText adds
 * nothing.
 */
namespace NORRIRA.Decoder.Text.BraneNia
{
  using NORRIRA.Decoder.Framework;
  using NORRIRA.Decoder.Framework.Text;
  using NORRIRA.Decoder.Messages.BraneNia;

  [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
  public static class IePhyChannelULDPCHDescription
  {
    public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelULDPCHDescription ie, FormatData formatData, TextDecoderContext context)
    {
		    formatData.AddField("ScramblingCodeNo",      ie.ScramblingCodeNo);
		    string SCType = string.Empty;
		    // Only 0 yields SF256. Every other SCType value prints as SF16, so 1 and 7 both read
		    // the same and the raw number is not shown.
		    if(ie.SCType == 0)
		    {          
				    SCType = "SF256";
		    }
		    else
		    {
				    SCType = "SF16";
		    }
		    formatData.AddField("SCType", SCType);
		    // Table fields use the form "raw value, space, table text". For example,
		    // MinSpreadingFactor 3 prints as "3 " plus the table's text for 3.
		    formatData.AddField("MinSpreadingFactor", string.Format("{0} {1}", ie.MinSpreadingFactor, NORRIRA.Decoder.Text.BraneNia.Tables.TVPMinSpreadingFactorTypeTable.Lookup(ie.MinSpreadingFactor)));	
        formatData.AddField("PowerControlAlgorithm", string.Format("{0} {1}", ie.PowerControlAlgorithm, NORRIRA.Decoder.Text.BraneNia.Tables.TVPPowerControlAlgorithmTypeTable.Lookup(ie.PowerControlAlgorithm)));
		    formatData.AddField("NoOfDPCH", ie.NoOfDPCH);
		    string TFCIIndication = string.Empty;
		    // This uses the same two-way split as SCType: 0 means not present and any other value
		    // means present.
		    if(ie.TFCIPresent == 0)
		    {
        TFCIIndication = "TFCI not present";
		    }
		    else
		    {
				    TFCIIndication = "TFCI present";
		    }
		    formatData.AddField("TFCIIndication", TFCIIndication);
        formatData.AddField("NoOfFBIBitsUL", string.Format("{0} {1}", ie.NoOfFBIBitsUL, NORRIRA.Decoder.Text.BraneNia.Tables.TVPNoOfFBIBitsULTypeTable.Lookup(ie.NoOfFBIBitsUL)));
		    // PuncturingLimit is added last, so it closes this element's field block.
		    formatData.AddField("PuncturingLimit", string.Format("{0} {1}", ie.PuncturingLimit, NORRIRA.Decoder.Text.BraneNia.Tables.TVPPunctLimitTypeTable.Lookup(ie.PuncturingLimit))); 
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelULDPCHDescription ie)
    {
      return string.Empty;
    }
      public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePhyChannelULDPCHDescription ie)
      {
          return "PhyChannelULDPCHDescription";
      }
    }
}
