namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.Text;

    using NORRIRA.Decoder.Messages.Qualcomm;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.DataModel;


    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommRdchFrame_SchTag
    {
		public static void FormatIE (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_SchTag ie, FormatData formatData, TextDecoderContext context)
		{
			{
				formatData.AddField("REV SCH RC", ie.REV_SCH_RC);
			}
			{
				formatData.AddField("REV SCH0 MUX OPTION", ie.REV_SCH0_MUX_OPTION);
			}
			{
				formatData.AddField("SCH Frame Length", ie.SchFrameLength);
			}
			{
				formatData.AddField("SCH Num Bits", ie.SchNumBits);
			}
			{
				formatData.AddField("# of Mux Pdus Per Sch Frame", ie.NumMuxPduPerSchFrame);
			}
		}

		public static string GetValueText (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_SchTag ie)
		{
			return string.Empty;
		}

		public static string GetName (this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommRdchFrame_SchTag ie)
		{
			return "RDCH Frame SCH Tag";
		}
	}
}
