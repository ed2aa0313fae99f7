using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("IMS Call QoS")]
	[Message(59138u)]
	public static class HiSiliconImsSipIdCallQos
	{
		private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdCallQos message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
				if (formatMessageMethod != null)
				{
					formatMessageMethod.Invoke(null, new object[]
					{
						message,
						formatData,
						context
					});
				}
				formatData.AddField("Delay", message.Delay);
				formatData.AddField("Jitter", message.Jitter);
				formatData.AddField("Lost Ratio", message.LostRatio);
				formatData.AddField("Send Bit Rate (kbps)", message.SendBitRate);
				formatData.AddField("Recv Bit Rate (kbps)", message.RecvBitRate);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdCallQos hiSiliconImsSipIdCallQos = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconImsSipIdCallQos;
			if (hiSiliconImsSipIdCallQos != null)
			{
				HiSiliconImsSipIdCallQos.FormatMessage(hiSiliconImsSipIdCallQos, formatData, context);
				result = true;
			}
			return result;
		}
	}
}
