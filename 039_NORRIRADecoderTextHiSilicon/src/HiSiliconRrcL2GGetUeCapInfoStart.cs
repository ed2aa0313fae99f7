using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HISI_INT_LTE_RRC_L2G_GET_UE_CAP_INFO_START)]
    [DisplayName("RRC LTE To GERAN Get UE Capability Info Start")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcL2GGetUeCapInfoStart
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoStart message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			MethodInfo methodInfo;
			if (message.TryDecodeMessage())
			{
				methodInfo = TextUtility.GetFormatMessageMethod("HiSiliconRrcL2GGetUeCapInfoStart", Assembly.GetExecutingAssembly());
				if (methodInfo != null)
				{
					methodInfo.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
					return;
				}
			}
		}
		
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoStart hiSiliconRrcL2GGetUeCapInfoStart = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcL2GGetUeCapInfoStart;
			if (hiSiliconRrcL2GGetUeCapInfoStart != null)
			{
				HiSiliconRrcL2GGetUeCapInfoStart.FormatMessage(hiSiliconRrcL2GGetUeCapInfoStart, formatData, context);
				result = true;
			}
			return result;
		}
    }
}
