using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Text.Internal
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTmpScanData_CA
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTmpScanData_CA ie, FormatData formatData, TextDecoderContext context)
		{
			string temp_0 = string.Empty;

            if (ie.Data != null)
            {
                formatData.BeginArray("Data", string.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeTmpScanData_CA.DataElement itemData in ie.Data)
                {
                    temp_0 = string.Format("{0}" + "=(" + "arfcn=" + "{1}" + ", " + "listIndex=" + "{2}" + ", " + "rxlev=" + "{3}" + ")", itemData.arfcn, itemData.listIndex, itemData.rxlev);
                    formatData.BeginArrayItem(temp_0);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

		public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTmpScanData_CA ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTmpScanData_CA ie)
        {
            return "TmpScanData_CA";
        }

    }
}
