using System;
using System.Reflection;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>This class contains the methods required to format L3 Rc Discovery Request messages.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RC Discovery Request")]
    [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.RC_DiscoveryRequest)]
    public static class DiscoveryRequest
    {
       #region Private Methods

       /// <summary>This method formats the <see cref="NORRIRA.Decoder.Messages.L3.DiscoveryRequest"/> message.</summary>
       /// <param name="message">The L3 Rc Discovery Request message to format.</param>
       /// <param name="formatData">A reference to the container that track of formatted text and other format information.</param>
       /// <param name="context">A reference to the TextDecoderContext that provides context information.</param>
       private static void FormatMessage(NORRIRA.Decoder.Messages.L3.DiscoveryRequest message, FormatData formatData, TextDecoderContext context)
       {
          if (message.TryDecodeMessage())
          {
             MethodInfo gmrMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GaLlRcMessage", Assembly.GetExecutingAssembly());
             if (gmrMessageMethod != null)
                gmrMessageMethod.Invoke(null, new object[] { message, formatData, context });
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
             if (message.OptionaltreeCellId != null)
             {
                formatData.BeginIE(IeTreeGCellIdentity.GetName(message.OptionaltreeCellId), IeTreeGCellIdentity.GetValueText(message.OptionaltreeCellId));
                IeTreeGCellIdentity.FormatIE(message.OptionaltreeCellId, formatData, context);
                formatData.EndIE();
             }
          }
       }

       #endregion Private Methods

       [System.Reflection.Obfuscation(Exclude = true, Feature = "renaming")]
       public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
       {
          Boolean formatted = false;
          //Check if the message is a DiscoveryRequest message type
          NORRIRA.Decoder.Messages.L3.DiscoveryRequest decoderMessage = message as NORRIRA.Decoder.Messages.L3.DiscoveryRequest;
          if (decoderMessage != null)
          {
             FormatMessage(decoderMessage, formatData, context);
             formatted = true;
          }
          return formatted;
       }

    } //End of class DiscoveryRequest
} //End of namespace NORRIRA.Decoder.Text.L3
