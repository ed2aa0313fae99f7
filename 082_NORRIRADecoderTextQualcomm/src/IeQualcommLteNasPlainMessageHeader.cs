using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;


namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// This class contains manually edited IE decoding methods.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeQualcommLteNasPlainMessageHeader
	{
	    /// <summary>Returns a string dump of the IE.</summary>
        /// <param name="formatData">Format structure.</param>
        /// <param name="context">Encapsulates context-specific details such as column widths and rgg ositions of objects.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteNasPlainMessageHeader ie, FormatData formatData, TextDecoderContext context)
        {
            // common fields
            formatData.AddField("Version", ie.Version);

            if (null != ie.OptionalVersion1)
            {
                formatData.AddField("Standard Revision", ie.OptionalVersion1.StdReleaseVersion);
                formatData.AddField("Standard Version Major", ie.OptionalVersion1.StdVersionMajor);
                formatData.AddField("Standard Version Minor", ie.OptionalVersion1.StdVersionMinor);
            }
        }

	    /// <summary>Returns a string representing the IE's value.</summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteNasPlainMessageHeader ie)
		{
            return String.Empty;
		}

	    /// <summary>Returns <see cref="NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteNasPlainMessageHeader">IeQualcommLteNasPlainMessageHeader</see> name.</summary>
		public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommLteNasPlainMessageHeader ie)
		{
            return "Message Header";
		}
	}
}
