using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Pesq;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Pesq
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.Text.Message(NORRIRA.IdentityRepository.MessageIdentity.NORRIRA_Decoder_Messages_Pesq_SynchStatus)]
    [DisplayName("Synch Status")]
    public static class SynchStatus
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Pesq.SynchStatus message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("EMPSL.FormatMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("SynchState", string.Format("{0} = {1}", message.synchState, NORRIRA.Decoder.Text.Pesq.Tables.SynchState_tableTable.Lookup(message.synchState)));
                formatData.AddField("ShortestL1Distance", string.Format("{0:F4}", (((float)message.shortestL1Distance) / 10000.0f)));
                formatData.AddField("L1Q", string.Format("{0:F4}", (((float)message.l1Q) / 10000.0f)));
                formatData.AddField("L1Corr", message.l1Corr);
                formatData.AddField("L2QMaxDepth", string.Format("{0:F4}", (((float)(message.l2QMaxDepth - 10000u)) / 10000.0f)));
                formatData.AddField("L2Q", string.Format("{0:F4}", (((float)message.l2Q) / 10000.0f)));
                formatData.AddField("L2Corr", message.l2Corr);
                formatData.AddField("L3QMaxPeak", string.Format("{0:F4}", (((float)message.l3QMaxPeak) / 10000.0f)));
                formatData.AddField("L3Q", string.Format("{0:F4}", (((float)message.l3Q) / 10000.0f)));
                formatData.AddField("L3Corr", message.l3Corr);
            }
        }
        
        /// <summary>
	    /// Format message to text
	    /// </summary>
	    /// <param name="message">Can only be a message of type NORRIRA.Decoder.Messages.Pesq.SynchStatus </param>
	    /// <param name="formatData"></param>
	    /// <param name="context"></param>
        /// <returns>true if the message could be formatted by this class. </returns>
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
			bool success = false;
			NORRIRA.Decoder.Messages.Pesq.SynchStatus typed = message as NORRIRA.Decoder.Messages.Pesq.SynchStatus;
			if ((typed != null)) {
				FormatMessage(typed, formatData, context);
				success = true;
			}
			return success;
        }
    }
}
