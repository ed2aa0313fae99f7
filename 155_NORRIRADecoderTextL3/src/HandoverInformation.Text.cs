using System.ComponentModel;
using System.Reflection;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

namespace NORRIRA.Decoder.Text.L3
{
    [Message(MessageIdentity.CsrHandoverInformation)]
    [DisplayName("CSR Handover Information")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HandoverInformation
    {
         static private void FormatMessage(NORRIRA.Decoder.Messages.L3.HandoverInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlCsrMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
				
				if (message.OptionalgeranCelIdList != null) 
				{
					formatData.BeginIE(IeGeranCellIdentifierList.GetName(message.OptionalgeranCelIdList), IeGeranCellIdentifierList.GetValueText(message.OptionalgeranCelIdList));
					IeGeranCellIdentifierList.FormatIE(message.OptionalgeranCelIdList, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalrecRxLevList != null) 
				{
					formatData.BeginIE(IeGeranReceivedSignalLevelList.GetName(message.OptionalrecRxLevList), IeGeranReceivedSignalLevelList.GetValueText(message.OptionalrecRxLevList));
					IeGeranReceivedSignalLevelList.FormatIE(message.OptionalrecRxLevList, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalutranCelIdList != null) 
				{
					formatData.BeginIE(IeUtranCellIdentifierList.GetName(message.OptionalutranCelIdList), IeUtranCellIdentifierList.GetValueText(message.OptionalutranCelIdList));
					IeUtranCellIdentifierList.FormatIE(message.OptionalutranCelIdList, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalrecEcNoList != null) 
				{
					formatData.BeginIE(IeUtranReceivedSignalLevelList.GetName(message.OptionalrecEcNoList), IeUtranReceivedSignalLevelList.GetValueText(message.OptionalrecEcNoList));
					IeUtranReceivedSignalLevelList.FormatIE(message.OptionalrecEcNoList, formatData, context);
					formatData.EndIE();
				}			
            }
        }
        
        [Obfuscation(Exclude = true, Feature="renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.L3.HandoverInformation typeOfMessage = message as NORRIRA.Decoder.Messages.L3.HandoverInformation;
            if (typeOfMessage != null)
            {
                FormatMessage(typeOfMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
