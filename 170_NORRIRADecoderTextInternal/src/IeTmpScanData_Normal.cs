using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTmpScanData_Normal
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTmpScanData_Normal ie, FormatData formatData, TextDecoderContext context)
		{
			string temp_0 = string.Empty;

            if (ie.Data != null)
            {
                formatData.BeginArray("Data", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeTmpScanData_Normal.DataElement itemData in ie.Data)
                {
                    temp_0 = string.Format("{0}" + "=(" + "arfcn=" + "{1}" + ", " + "scanBand=" + "{2}" + ", " + "bsic=" + "{3}" + ", " + "rxlev=" + "{4}" + ")", itemData.arfcn, NORRIRA.Decoder.Text.Internal.Tables.TmpScanBandTable.Lookup(itemData.scanBand), itemData.bsic, itemData.rxlev);
                    formatData.BeginArrayItem(temp_0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTmpScanData_Normal ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTmpScanData_Normal ie)
        {
            return "TmpScanData_Normal";
        }

    }
}
