namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommSearcherAndFinger_PathInfo
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_PathInfo ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.AddField("Path Position", string.Format("{0} ({1} chips)", ie.PathPosition_ChipsDiv2, ie.PathPosition_ChipsDiv2/2.0));
			}
			{
				formatData.BeginIE(IeQualcommPathEnergy.GetName (ie.PathEnergy), IeQualcommPathEnergy.GetValueText (ie.PathEnergy));
				IeQualcommPathEnergy.FormatIE(ie.PathEnergy, formatData, context);
				formatData.EndIE();
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_PathInfo ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommSearcherAndFinger_PathInfo ie)
		{
			return "Searcher and Finger Path Info";
		}
	}
}
