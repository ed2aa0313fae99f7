using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1 ie, FormatData formatData, TextDecoderContext context)
        {
			formatData.AddField("cctrchID", ie.cctrchID);
			formatData.AddField("syncUlcodeBitmap", ie.syncUlcodeBitmap);
			formatData.AddField("syncUlCodePwrRampStep", ie.syncUlCodePwrRampStep);
			formatData.AddField("maxSyncUlTxTime", ie.maxSyncUlTxTime);
			formatData.AddField("desUppchRcvPwr", ie.desUppchRcvPwr);
			formatData.AddField("uppchShift", ie.uppchShift);
			formatData.AddField("pccpchTxPwr", ie.pccpchTxPwr);
			formatData.AddField("numAsc", ie.numAsc);
            if (ie.UlAscCfg != null)
            {
				formatData.BeginArray("ULAscCfg", string.Empty);
				String arrayName = string.Empty;
                foreach (var element in ie.UlAscCfg)
                {
                    formatData.BeginArrayItem(arrayName);
					formatData.AddField("syncUlCodeMask", element.syncUlCodeMask);
					formatData.AddField("subChanSize", element.subChanSize);
					formatData.AddField("subChanMask", element.subChanMask);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}

		public static String GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1 ie)
        {
            return String.Empty;
        }

		public static String GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeQualcommTdscdmaL1UlRandomAccessCfgContentsVersion1 ie) 
        {
            return "IE UL RANDOM ACCESS CFG";
        }
    }
}
