using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [DisplayName("WCDMA Access Stratum Cell Change Data")]
    [MessageAttribute(MessageIdentity.HISI_INT_WAS_CELL_CHG_IND)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconWasCellChgInd
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgInd message, FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			MethodInfo methodInfo;
			if (message.TryDecodeMessage())
			{
				methodInfo = TextUtility.GetFormatMessageMethod("HiSiliconWasCellChgInd", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("ReportType", message.ReportType);
				if (message.DlFreq == 65535)
				{
					formatData.AddField("DL Freq", "-", new object[0]);
				}
				else
				{
					formatData.AddField("DL Freq", string.Format("[{0}]", message.DlFreq), new object[0]);
				}
				string value = string.Empty;
				if (message.UlFreq == 65535)
				{
					value = "-";
				}
				else
				{
					value = string.Format("[{0}]", message.UlFreq);
				}
				formatData.AddField("UL Freq", value, new object[0]);
				if (message.RncId == 65535)
				{
					formatData.AddField("RNC ID", "-", new object[0]);
				}
				else
				{
					formatData.AddField("RNC ID", string.Format("[{0}]", message.RncId), new object[0]);
				}
				string value2 = string.Empty;
				if (message.CellBarredFlg == 0)
				{
					value2 = "Not Barred";
				}
				else if (message.CellBarredFlg == 1)
				{
					value2 = "Barred";
				}
				formatData.AddField("Cell Barred Flag", value2, new object[0]);
				string value3 = string.Empty;
				if (message.CellReservFlg == 0)
				{
					value3 = "Not Reserved";
				}
				else if (message.CellReservFlg == 1)
				{
					value3 = "Reserved";
				}
				formatData.AddField("Cell Reserve Flag", value3, new object[0]);
				string value4 = string.Empty;
				if (message.CellCampedFlg == 0)
				{
					value4 = "Not Camped";
				}
				else if (message.CellCampedFlg == 1)
				{
					value4 = "Camped";
				}
				formatData.AddField("Cell Camp Flag", value4, new object[0]);
				if (message.CellID == 65535)
				{
					formatData.AddField("Cell ID", "-", new object[0]);
				}
				else
				{
					formatData.AddField("Cell ID", string.Format("[{0}]", message.CellID), new object[0]);
				}
				string value5 = string.Empty;
				if (message.CallAccs == 0)
				{
					value5 = "Not ACB";
				}
				else if (message.CallAccs == 1)
				{
					value5 = "ACB";
				}
				formatData.AddField("EADO", value5, new object[0]);
				if (message.UeUraId == 65535)
				{
					formatData.AddField("UE URA ID", "-", new object[0]);
				}
				else
				{
					formatData.AddField("UE URA ID", string.Format("[{0}]", message.UeUraId), new object[0]);
				}
				if (message.PrimaryScramCode == 65535)
				{
					formatData.AddField("Primary Scram Code", "-", new object[0]);
				}
				else
				{
					formatData.AddField("Primary Scram Code", string.Format("[{0}]", message.PrimaryScramCode), new object[0]);
				}
				if (message.ScndDlFreq == 65535)
				{
					formatData.AddField("ScndDLFreq", "-", new object[0]);
					return;
				}
				formatData.AddField("ScndDLFreq", string.Format("[{0}]", message.ScndDlFreq), new object[0]);
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgInd hiSiliconWasCellChgInd = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconWasCellChgInd;
			if (hiSiliconWasCellChgInd != null)
			{
				HiSiliconWasCellChgInd.FormatMessage(hiSiliconWasCellChgInd, formatData, context);
				result = true;
			}
			return result;
		}
    }
}
