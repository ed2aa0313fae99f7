using System;
using System.Text;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;

namespace NORRIRA.Decoder.Text.L3Eps
{
	/* == SRS-ConfigAp-r10 Format == */
	/// <summary>
	/// Formats IeSRS_ConfigAp_r10.
	/// </summary>
	/// <returns>No return value.</returns>
	/// <param name="ie">IE to format.</param>
	/// <param name="formatData">FormatData object to store formatting data.</param>
	/// <param name="context">TextDecoderContext object to store decode data.</param>
	/// <remarks>Generated from L3Eps format messages.</remarks>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeSRS_ConfigAp_r10
	{
	    public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeSRS_ConfigAp_r10 ie, FormatData formatData, TextDecoderContext context)
	    {
	        string srs_AntennaPortApText = string.Empty;
	        srs_AntennaPortApText = String.Format("{0}", SRS_AntennaPortTable.Lookup(ie.srs_AntennaPortAp_r10));
	        formatData.AddField("srs-AntennaPortAp-r10", srs_AntennaPortApText);
	        string srs_BandwidthAp_r10Text = string.Empty;
	        if (ie.srs_BandwidthAp_r10 == 0) {
	            srs_BandwidthAp_r10Text = "bw0";
	        } else if (ie.srs_BandwidthAp_r10 == 1) {
	            srs_BandwidthAp_r10Text = "bw1";
	        } else if (ie.srs_BandwidthAp_r10 == 2) {
	            srs_BandwidthAp_r10Text = "bw2";
	        } else if (ie.srs_BandwidthAp_r10 == 3) {
	            srs_BandwidthAp_r10Text = "spare";
	        } else {
	            srs_BandwidthAp_r10Text = $"Unknown({ie.srs_BandwidthAp_r10})";
	        }
	        formatData.AddField("srs-BandwidthAp-r10", srs_BandwidthAp_r10Text);
	        formatData.AddField("freqDomainPositionAp-r10", ie.freqDomainPositionAp_r10);
	        formatData.AddField("transmissionCombAp-r10", ie.transmissionCombAp_r10);
	        string cyclicShiftAp_r10Text = string.Empty;
	        if (ie.cyclicShiftAp_r10 == 0) {
	            cyclicShiftAp_r10Text = "cs0";
	        } else if (ie.cyclicShiftAp_r10 == 1) {
	            cyclicShiftAp_r10Text = "cs1";
	        } else if (ie.cyclicShiftAp_r10 == 2) {
	            cyclicShiftAp_r10Text = "cs2";
	        } else if (ie.cyclicShiftAp_r10 == 3) {
	            cyclicShiftAp_r10Text = "cs3";
	        } else if (ie.cyclicShiftAp_r10 == 4) {
	            cyclicShiftAp_r10Text = "cs4";
	        } else if (ie.cyclicShiftAp_r10 == 5) {
	            cyclicShiftAp_r10Text = "cs5";
	        } else if (ie.cyclicShiftAp_r10 == 6) {
	            cyclicShiftAp_r10Text = "cs6";
	        } else if (ie.cyclicShiftAp_r10 == 7) {
	            cyclicShiftAp_r10Text = "cs7";
	        } else {
	            cyclicShiftAp_r10Text = $"Unknown({ie.cyclicShiftAp_r10})";
	        }
	        formatData.AddField("cyclicShiftAp-r10", cyclicShiftAp_r10Text);
	    }
	    public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeSRS_ConfigAp_r10 ie)
	    {
	        return string.Empty;
	    }
	    public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSRS_ConfigAp_r10 ie)
	    {
	        return "SRS-ConfigAp-r10";
	    }
	}
}
