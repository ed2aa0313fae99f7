using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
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
    /// Decoder for HiSilicon message 'L2PdcpSetupFail'
    ///</summary>
    ///<remarks>
    /// Description: PDCP 建立失败
    ///</remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"L2 PDCP Setup Fail")]
    [MessageAttribute(MessageIdentity.HiSiliconL2PdcpSetupFail)]
    public static class HiSiliconL2PdcpSetupFail
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpSetupFail message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
            {
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
				
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpSetupFail messageInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconL2PdcpSetupFail;
            if (messageInstance != null)
            {
                FormatMessage(messageInstance, formatData, context);
                
                result = true;          
            }
			return result;
		}
	} // HiSiliconL2PdcpSetupFail
} //NORRIRA.Decoder.Text.HiSilicon
