using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
	/// Defines extension methods to decode IePdcchDlGrantInformationCa 
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePdcchDlGrantInformationCa
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformationCa ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("", ie.Sfn);
            formatData.AddField("", ie.SubFn);

            string element_text = string.Empty;
            var pdcchDlGrantInfo = ie.PdcchDlGrantInfo;
            if (pdcchDlGrantInfo != null)
            {
                formatData.BeginArray("", string.Empty);
                foreach (NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformationCa.PdcchDlGrantInfoElement grantInfo in pdcchDlGrantInfo)
                {
                    formatData.BeginArrayItem(element_text);
                    string isCarValidText = string.Empty;
                    isCarValidText = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.IsCarrierValidTable.Lookup(grantInfo.IsCarrierValid));
                    formatData.AddField("", isCarValidText);
                    formatData.AddField("", grantInfo.CcIdx);
                    formatData.AddField("", grantInfo.RbNum);
                    formatData.AddField("", grantInfo.RbStart);
                    formatData.AddField("", grantInfo.HarqId);

                    string dciFmtText = string.Empty;
                    dciFmtText = string.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.DciFmtTable.Lookup(grantInfo.DciFmt));
                    formatData.AddField("", dciFmtText);

                    formatData.AddField("", grantInfo.CW0Mcs);
                    formatData.AddField("", grantInfo.CW1Mcs);
                    formatData.AddField("", grantInfo.DlCW0ModSched);
                    formatData.AddField("", grantInfo.DlCW1ModSched);
                    formatData.AddField("", grantInfo.CW0RvIndex);
                    formatData.AddField("", grantInfo.CW1RvIndex);
                    formatData.AddField("", grantInfo.CW0TbSize);
                    formatData.AddField("", grantInfo.CW1TbSize);
                    formatData.AddField("", grantInfo.TbScheme);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformationCa ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePdcchDlGrantInformationCa ie)
        {
            return "IE_PDCCH_DL_GRANT_INFORMATION_CA";
        }
    }
}
