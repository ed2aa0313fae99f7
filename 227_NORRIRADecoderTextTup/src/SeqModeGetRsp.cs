using System.Text;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text; 
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Tup
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("SEQ_MODE_GET_RSP")]
	[MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41235)]
	public static class SeqModeGetRsp
	{
	    #region // Format handlers
	
		static void FormatMessage(NORRIRA.Decoder.Messages.Tup.SeqModeGetRsp message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo userCode = TextUtility.GetFormatMessageMethod("userCode", Assembly.GetExecutingAssembly());
				if (userCode != null) userCode.Invoke(null, new object[] { message, formatData, context });
				formatData.BeginIE(IeGenericResponseResult.GetName(message.result), IeGenericResponseResult.GetValueText(message.result));
				IeGenericResponseResult.FormatIE(message.result, formatData, context);
				formatData.EndIE();
				string someKey="";
				if (message.Sequences != null)
				{
					formatData.BeginArray("Sequences", string.Empty);
					foreach (NORRIRA.Decoder.Messages.Tup.SeqModeGetRsp.SequencesElement element in message.Sequences)
					{
						formatData.BeginArrayItem(someKey);
						formatData.AddField("SequenceIndex", element.SequenceIndex);
						formatData.AddField("SequenceMode", element.SequenceMode);
						formatData.AddField("CurrentOperationIndex", element.CurrentOperationIndex);
						formatData.AddField("LoadedOperationNumber", element.LoadedOperationNumber);
						formatData.AddField("AllocatedMemory", element.AllocatedMemory);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}
		
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool handled = false;
			NORRIRA.Decoder.Messages.Tup.SeqModeGetRsp castMessage = message as NORRIRA.Decoder.Messages.Tup.SeqModeGetRsp;
			if(castMessage != null){
				FormatMessage(castMessage, formatData, context);
				handled = true;
			}
			return handled;
		}

		#endregion
	}
}
