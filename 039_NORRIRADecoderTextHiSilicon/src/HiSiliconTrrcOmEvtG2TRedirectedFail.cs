using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HISI_INT_TRRC_OM_EVT_G2T_REDIRECTED_FAIL)]
    [DisplayName("T-RRC Event G2 T Redirected Fail")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconTrrcOmEvtG2TRedirectedFail
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TRedirectedFail message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			MethodInfo methodInfo;
			if (message.TryDecodeMessage())
			{
				methodInfo = TextUtility.GetFormatMessageMethod("HiSiliconTrrcOmEvtG2TRedirectedFail", Assembly.GetExecutingAssembly());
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
			global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TRedirectedFail hiSiliconTrrcOmEvtG2TRedirectedFail = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconTrrcOmEvtG2TRedirectedFail;
			if (hiSiliconTrrcOmEvtG2TRedirectedFail != null)
			{
				HiSiliconTrrcOmEvtG2TRedirectedFail.FormatMessage(hiSiliconTrrcOmEvtG2TRedirectedFail, formatData, context);
				result = true;
			}
			return result;
		}
    }
}
