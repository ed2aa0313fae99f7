using System.CodeDom.Compiler;


using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{    
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRCConnectionRequest_va40ext_IEs
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_va40ext_IEs ie, FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if(ie.OptionalsupportOfMoreThanTwoCellsOrMIMO4x4 != null)
            {
                string supportOfMoreThanTwoCellsOrMIMO4x4_String = string.Empty;
	            if(ie.OptionalsupportOfMoreThanTwoCellsOrMIMO4x4.supportOfMoreThanTwoCellsOrMIMO4x4 == 0 /*higherRate*/)
	            {
	                supportOfMoreThanTwoCellsOrMIMO4x4_String = "higherRate";
	            }
	            else if (ie.OptionalsupportOfMoreThanTwoCellsOrMIMO4x4.supportOfMoreThanTwoCellsOrMIMO4x4 == 1 /*lowerRate*/)
	            {
	                supportOfMoreThanTwoCellsOrMIMO4x4_String = "lowerRate";
	            }
	            else
	            {
	                supportOfMoreThanTwoCellsOrMIMO4x4_String = "ERROR Unknown enum";
	            }
	            formatData.AddField("supportOfMoreThanTwoCellsOrMIMO4x4", supportOfMoreThanTwoCellsOrMIMO4x4_String);
            }
            if(ie.OptionalsupportOf1stFrequencyBand != null)
            {
                formatData.BeginIE("supportOf1stFrequencyBand: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOf1stFrequencyBand));
                {
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOf1stFrequencyBand, formatData, context);
                }
                formatData.EndIE();
            }
            if(ie.OptionalsupportOf2ndFrequencyBand != null)
            {
                formatData.BeginIE("supportOf2ndFrequencyBand: true", NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsupportOf2ndFrequencyBand));
                {
                    NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsupportOf2ndFrequencyBand, formatData, context);
                }
                formatData.EndIE();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_va40ext_IEs ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRCConnectionRequest_va40ext_IEs ie)
        {
            return "RRCConnectionRequest_va40ext_IEs";
        }
    }
}
