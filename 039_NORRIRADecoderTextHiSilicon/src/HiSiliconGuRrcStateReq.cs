using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using System.Linq;
using System.Text;

#region Using directives

using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.HiSilicon
{
    ///<summary>
    /// Decoder for HiSilicon message 'GuRrcStateReq'
    ///</summary>
    ///<remarks>
    /// Description: GU RRC状态请求
    ///</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"RRC State Request")]
    [MessageAttribute(MessageIdentity.HiSiliconGuRrcStateReq)]
    public static class HiSiliconGuRrcStateReq
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRrcStateReq message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
            {
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
				
                string valueText;
				
				valueText = string.Empty;
				valueText = string.Format("{0}", GuSwitchTable.Lookup(message.GuSwitch));
				formatData.AddField("GuSwitch", valueText);
				
				formatData.AddField("ReportType", message.ReportType);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRrcStateReq messageInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuRrcStateReq;
            if (messageInstance != null)
            {
                FormatMessage(messageInstance, formatData, context);
                
                result = true;          
            }
			return result;
		}
	} // HiSiliconGuRrcStateReq
} //NORRIRA.Decoder.Text.HiSilicon
