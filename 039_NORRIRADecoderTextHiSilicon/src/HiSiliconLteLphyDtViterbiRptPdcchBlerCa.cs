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
    /// Decoder for HiSilicon message 'LteLphyDtViterbiRptPdcchBlerCa'
    ///</summary>
    ///<remarks>
    /// Description: PDCCH BLER CA
    /// </remarks>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName(@"PDCCH BLER CA")]
    [MessageAttribute(MessageIdentity.HiSiliconLteLphyDtViterbiRptPdcchBlerCa)]
    public static class HiSiliconLteLphyDtViterbiRptPdcchBlerCa
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtViterbiRptPdcchBlerCa message, FormatData formatData, TextDecoderContext context)
        {
			if (message.TryDecodeMessage())
            {
				var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
				
				IePdcchBlerStastiticInformationCa.FormatIE(message.PdcchBlerStastiticInformationCa, formatData, context);
			}
		}

		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtViterbiRptPdcchBlerCa messageInstance = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconLteLphyDtViterbiRptPdcchBlerCa;
            if (messageInstance != null)
            {
                FormatMessage(messageInstance, formatData, context);
                
                result = true;          
            }
			return result;
		}
	} // HiSiliconLteLphyDtViterbiRptPdcchBlerCa
} //NORRIRA.Decoder.Text.HiSilicon
