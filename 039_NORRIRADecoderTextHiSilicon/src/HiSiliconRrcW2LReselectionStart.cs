using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HISI_INT_LTE_RRC_W2L_RESELECTION_START)]
    [DisplayName("RRC UTRA To LTE Reselection Start")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconRrcW2LReselectionStart
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionStart message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			MethodInfo methodInfo;
			if (message.TryDecodeMessage())
			{
				methodInfo = TextUtility.GetFormatMessageMethod("HiSiliconRrcW2LReselectionStart", Assembly.GetExecutingAssembly());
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
			global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionStart hiSiliconRrcW2LReselectionStart = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionStart;
			if (hiSiliconRrcW2LReselectionStart != null)
			{
				HiSiliconRrcW2LReselectionStart.FormatMessage(hiSiliconRrcW2LReselectionStart, formatData, context);
				result = true;
			}
			return result;
		}
    }
}
