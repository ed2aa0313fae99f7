namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommEvDoSearcherStatus
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherStatus ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.AddField("Pilot Set", string.Format("{0} ({1})", ie.PilotSet, Tables.QualcommPilotSetTypeTable.Lookup (ie.PilotSet)));
			}
			{
				formatData.AddField("Antenna Selection", string.Format("{0} ({1})", ie.AntennaSelection, Tables.QualcommAntennaTable.Lookup (ie.AntennaSelection)));
			}
			{
				formatData.AddField("Pilot PN", ie.PilotPN);
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherStatus ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommEvDoSearcherStatus ie)
		{
			return "EvDo Searcher Status";
		}
	}
}
