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
    [Message(MessageIdentity.RcRegisterRequest)]
    [DisplayName("RC Register Request")]
    [Obfuscation(Exclude = true, Feature = "renaming")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RegisterRequest
    {
         static private void FormatMessage(NORRIRA.Decoder.Messages.L3.RegisterRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
				
				if (message.Optionalid != null) 
				{
					formatData.BeginIE(IeMobileIdentity.GetName(message.Optionalid), IeMobileIdentity.GetValueText(message.Optionalid));
					IeMobileIdentity.FormatIE(message.Optionalid, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalindicator != null) 
				{
					formatData.BeginIE(IeGANReleaseIndicator.GetName(message.Optionalindicator), IeGANReleaseIndicator.GetValueText(message.Optionalindicator));
					IeGANReleaseIndicator.FormatIE(message.Optionalindicator, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalclassMark != null) 
				{
					formatData.BeginIE(IeGANClassmark.GetName(message.OptionalclassMark), IeGANClassmark.GetValueText(message.OptionalclassMark));
					IeGANClassmark.FormatIE(message.OptionalclassMark, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalradioId != null) 
				{
					formatData.BeginIE(IeAPRadioIdentity.GetName(message.OptionalradioId), IeAPRadioIdentity.GetValueText(message.OptionalradioId));
					IeAPRadioIdentity.FormatIE(message.OptionalradioId, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalmsId != null) 
				{
					formatData.BeginIE(IeAPRadioIdentity.GetName(message.OptionalmsId), IeAPRadioIdentity.GetValueText(message.OptionalmsId));
					IeAPRadioIdentity.FormatIE(message.OptionalmsId, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalstate != null) 
				{
					formatData.BeginIE(IeGsmRR_UtranRRC_State.GetName(message.Optionalstate), IeGsmRR_UtranRRC_State.GetValueText(message.Optionalstate));
					IeGsmRR_UtranRRC_State.FormatIE(message.Optionalstate, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalcovInd != null) 
				{
					formatData.BeginIE(IeGERANUTRANcoverageIndication.GetName(message.OptionalcovInd), IeGERANUTRANcoverageIndication.GetValueText(message.OptionalcovInd));
					IeGERANUTRANcoverageIndication.FormatIE(message.OptionalcovInd, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalgeranCellId != null) 
				{
					formatData.BeginIE(IeGERANCellIdentity.GetName(message.OptionalgeranCellId), IeGERANCellIdentity.GetValueText(message.OptionalgeranCellId));
					IeGERANCellIdentity.FormatIE(message.OptionalgeranCellId, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionallai != null) 
				{
					formatData.BeginIE(IeGatLocationAreaIdentification.GetName(message.Optionallai), IeGatLocationAreaIdentification.GetValueText(message.Optionallai));
					IeGatLocationAreaIdentification.FormatIE(message.Optionallai, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalrac != null) 
				{
					formatData.BeginIE(IeGatRoutingAreaCode.GetName(message.Optionalrac), IeGatRoutingAreaCode.GetValueText(message.Optionalrac));
					IeGatRoutingAreaCode.FormatIE(message.Optionalrac, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionallocation != null) 
				{
					formatData.BeginIE(IeGeographicLocation.GetName(message.Optionallocation), IeGeographicLocation.GetValueText(message.Optionallocation));
					IeGeographicLocation.FormatIE(message.Optionallocation, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalapLocation != null) 
				{
					formatData.BeginIE(IeAPLocation.GetName(message.OptionalapLocation), IeAPLocation.GetValueText(message.OptionalapLocation));
					IeAPLocation.FormatIE(message.OptionalapLocation, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalrejectCause != null) 
				{
					formatData.BeginIE(IeRegisterRejectCause.GetName(message.OptionalrejectCause), IeRegisterRejectCause.GetValueText(message.OptionalrejectCause));
					IeRegisterRejectCause.FormatIE(message.OptionalrejectCause, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalcounter != null) 
				{
					formatData.BeginIE(IeRedirectionCounter.GetName(message.Optionalcounter), IeRedirectionCounter.GetValueText(message.Optionalcounter));
					IeRedirectionCounter.FormatIE(message.Optionalcounter, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionaladr != null) 
				{
					formatData.BeginIE(IeDefaultGANCSEGWIPaddress.GetName(message.Optionaladr), IeDefaultGANCSEGWIPaddress.GetValueText(message.Optionaladr));
					IeDefaultGANCSEGWIPaddress.FormatIE(message.Optionaladr, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalseqwFqdn != null) 
				{
					formatData.BeginIE(IeDefaultGANCSEGWFQDN.GetName(message.OptionalseqwFqdn), IeDefaultGANCSEGWFQDN.GetValueText(message.OptionalseqwFqdn));
					IeDefaultGANCSEGWFQDN.FormatIE(message.OptionalseqwFqdn, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionaladrGanc != null) 
				{
					formatData.BeginIE(IeDefaultGANCIPaddress.GetName(message.OptionaladrGanc), IeDefaultGANCIPaddress.GetValueText(message.OptionaladrGanc));
					IeDefaultGANCIPaddress.FormatIE(message.OptionaladrGanc, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionalgancFqnd != null) 
				{
					formatData.BeginIE(IeDefaultGANCFQDN.GetName(message.OptionalgancFqnd), IeDefaultGANCFQDN.GetValueText(message.OptionalgancFqnd));
					IeDefaultGANCFQDN.FormatIE(message.OptionalgancFqnd, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalname != null) 
				{
					formatData.BeginIE(IeAPServiceName.GetName(message.Optionalname), IeAPServiceName.GetValueText(message.Optionalname));
					IeAPServiceName.FormatIE(message.Optionalname, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalindicators != null) 
				{
					formatData.BeginIE(IeRegistrationIndicators.GetName(message.Optionalindicators), IeRegistrationIndicators.GetValueText(message.Optionalindicators));
					IeRegistrationIndicators.FormatIE(message.Optionalindicators, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionallist != null) 
				{
					formatData.BeginIE(IeGanPlmnList.GetName(message.Optionallist), IeGanPlmnList.GetValueText(message.Optionallist));
					IeGanPlmnList.FormatIE(message.Optionallist, formatData, context);
					formatData.EndIE();
				}

				if (message.Optionalservice != null) 
				{
					formatData.BeginIE(IeRequiredGANServices.GetName(message.Optionalservice), IeRequiredGANServices.GetValueText(message.Optionalservice));
					IeRequiredGANServices.FormatIE(message.Optionalservice, formatData, context);
					formatData.EndIE();
				}

				if (message.OptionaltreeCellId != null) 
				{
					formatData.BeginIE(IeTreeGCellIdentity.GetName(message.OptionaltreeCellId), IeTreeGCellIdentity.GetValueText(message.OptionaltreeCellId));
					IeTreeGCellIdentity.FormatIE(message.OptionaltreeCellId, formatData, context);
					formatData.EndIE();
				}			
            }
        }
        
        [Obfuscation(Exclude = true, Feature="renaming")]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool retVal = false;
            NORRIRA.Decoder.Messages.L3.RegisterRequest typeOfMessage = message as NORRIRA.Decoder.Messages.L3.RegisterRequest;
            if (typeOfMessage != null)
            {
                FormatMessage(typeOfMessage, formatData, context);
                retVal = true;
            }
            return retVal;
        }
    }
}
