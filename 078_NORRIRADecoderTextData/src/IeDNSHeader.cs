using System.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Data.Tables;

namespace NORRIRA.Decoder.Text.Data
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeDNSHeader
	{

		public static void FormatIE(this NORRIRA.Decoder.Messages.Data.IeDNSHeader ie, FormatData formatData, TextDecoderContext context)
		{
		    formatData.AddField("Identification", string.Format("0x{0:X2}{1:X2}", ie.IdentificationB1, ie.IdentificationB2));
		    IeDNSFlags.FormatIE(ie.DNSFlags, formatData, context);
		    formatData.AddField("Questions", ie.Questions);
		    formatData.AddField("Answers RR's", ie.AnswRRs);
		    formatData.AddField("Authority RR's", ie.AuthRRs);
		    formatData.AddField("Additional RR's", ie.AdditionalRRs);

		    string strQName = string.Empty;
		    if (ie.OptionalQName != null)
		    {
		        formatData.BeginArray("Queries", string.Empty);
		        foreach (NORRIRA.Decoder.Messages.Data.IeDNSQuestion question in ie.OptionalQName)
		        {
		            formatData.BeginArrayItem(strQName);
		            IeDNSQuestion.FormatIE(question, formatData, context);
		            formatData.EndArrayItem();
		        }
		        formatData.EndArray();
		    }

		    string strAnswRR = string.Empty;
		    if (ie.OptionalAnswRR != null)
		    {
		        formatData.BeginArray("Answer RR's", string.Empty);
		        foreach (NORRIRA.Decoder.Messages.Data.IeResourceRecord record in ie.OptionalAnswRR)
		        {
		            formatData.BeginArrayItem(strAnswRR);
		            IeResourceRecord.FormatIE(record, formatData, context);
		            formatData.EndArrayItem();
		        }
		        formatData.EndArray();
		    }

		    string strAuthRR = string.Empty;
		    if (ie.OptionalAuthRR != null)
		    {
		        formatData.BeginArray("Authority RR's", string.Empty);
		        foreach (NORRIRA.Decoder.Messages.Data.IeResourceRecord record in ie.OptionalAuthRR)
		        {
		            formatData.BeginArrayItem(strAuthRR);
		            IeResourceRecord.FormatIE(record, formatData, context);
		            formatData.EndArrayItem();
		        }
		        formatData.EndArray();
		    }

		    string strAdRR = string.Empty;
		    if (ie.OptionalAddRRs != null)
		    {
		        formatData.BeginArray("Additional RR's", string.Empty);
		        foreach (NORRIRA.Decoder.Messages.Data.IeResourceRecord record in ie.OptionalAddRRs)
		        {
		            formatData.BeginArrayItem(strAdRR);
		            IeResourceRecord.FormatIE(record, formatData, context);
		            formatData.EndArrayItem();
		        }
		        formatData.EndArray();
		    }

            formatData.BeginIE(NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.GetName(ie.ShowIfMessageIsTruncated), NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.GetValueText(ie.ShowIfMessageIsTruncated));
            NORRIRA.Decoder.Text.SharedUtility.IeShowIfMessageIsTruncated.FormatIE(ie.ShowIfMessageIsTruncated, formatData, context);
            formatData.EndIE();
		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.Data.IeDNSHeader ie)
		{
			return string.Empty;
		}

		public static string GetName(this NORRIRA.Decoder.Messages.Data.IeDNSHeader ie)
		{
			return "DNS";
		}


	}


}
