using System;
using System.Text;

using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using System.ComponentModel;
using NORRIRA.IdentityRepository;


using NORRIRA.Decoder.Messages.Cdma;

namespace NORRIRA.Decoder.Text.Cdma
{
	/// <summary>
	/// Access Parameters Message
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Access Parameters Message")]
    [Message(MessageIdentity.EVDO_AccessChannelMac_Protocol_AccessParameters)]
	public static class EvdoAccessChannelMacProtocolAccessParameters
	{

		/// <summary>
		/// FormatMessage for EvdoAccessChannelMacProtocolAccessParameters message.
		/// </summary>
		private static void FormatMessage(Messages.Cdma.EvdoAccessChannelMacProtocolAccessParameters message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				#region Generated Code

				var method = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
				if(method != null)
				{
				method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Access Cycle Duration", message.AccessCycleDuration);
				formatData.AddField("Access Signature", message.AccessSignature);
				formatData.AddField("Open Loop Adjust", string.Format("{0} ({0} db)", message.OpenLoopAdjust, message.OpenLoopAdjust));
				formatData.AddField("Probe Initial Adjust", string.Format("{0} ({0} db)", message.ProbeInitialAdjust, message.ProbeInitialAdjust));
				formatData.AddField("Probe Num Step", message.ProbeNumStep);
				formatData.AddField("Power Step", string.Format("{0} ({1} db)", message.PowerStep, message.PowerStep / 2f));
				formatData.AddField("Preamble Length", message.PreambleLength);
				formatData.AddField("Capsule Length Max", message.CapsuleLengthMax);
				{
					var loopIndex = 0;
					var temp = String.Empty;
					if (message.APersistenceArray != null)
					{
						formatData.BeginArray("A-persistence[]", string.Empty);
						foreach (var item in message.APersistenceArray)
						{
							loopIndex = item;
							temp = string.Format("{0}", loopIndex);
							formatData.BeginArrayItem(temp);
							formatData.EndArrayItem();
						}
						formatData.EndArray();
					}
				}
				formatData.AddField("Reserved", message.Reserved);

				#endregion
			}
		}

		/// <summary>
		/// Formats the message sent.
		/// </summary>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			var handled = false;
			var messageObj = message as Messages.Cdma.EvdoAccessChannelMacProtocolAccessParameters;
			if (messageObj != null)
			{
				FormatMessage(messageObj, formatData, context);
				handled = true;
			}
			return handled;
		}	

	}
}
