/*
 * Sets the radio technology to GSM or WCDMA from three Nokia message types. OnActivate offers one
 * receive task per type in a choice; each task's predicate checks the message identity and then
 * the inherited LatestRadioTechnology, so a message is only taken when it could change the value.
 * The handlers decode the message, test a channel type or RRC state, and call the inherited
 * SetValue. No state is kept here beyond what the base class holds.
 */
#region Using Directives

using System;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;


#endregion

namespace NORRIRA.Refinement.Nokia.UeState
{
    /// <summary>
    /// Composing radio technology state for legacy models.
    /// </summary>
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaChannelConfigurationInformation)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaFtdGsmReport)]
    [ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.NokiaFtdWcdmaGroup4ParametersReport)]

    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaGPSLoss)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaGprs)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaFtd)]
    [ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.NokiaEDT)]

    public class LegacyRadioTechnologyComposer : NORRIRA.Refinement.Shared.RadioTechnologyComposer
    {
        protected override IComposerTask OnActivate()
        {
            IComposerTask[] choiceTask = new IComposerTask[]
                {
                    ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation>(EvaluateNokiaChannelConfigurationInformation,
                                                       OnGsmChannelConfigMessage),
                    ComposerTaskBuilder.Receive<NokiaFtdGsmReport>(EvaluateNokiaFtdGsmReport,
                                                       OnGsmFtdMessage),
                    ComposerTaskBuilder.Receive<NokiaFtdWcdmaGroup4ParametersReport>(EvaluateNokiaFtdWcdmaGroup4ParametersReport,
                                                        OnWcdmaFtdGroup4Message),
               };
            return ComposerTaskBuilder.Choice(choiceTask);
        }

        /// <inheritdoc />
        protected override IComposer OnCreateDefault()
        {
            return new LegacyRadioTechnologyComposer();
        }

        /// <summary>
        /// Accepts the message when no technology is known yet, or when the known one is in context
        /// and not GSM; an out-of-context value falls through to false, so the message is dropped.
        /// </summary>
        private bool EvaluateNokiaChannelConfigurationInformation(IIdentifiable input)
        {
            if (input.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NokiaChannelConfigurationInformation))
            {
                if(LatestRadioTechnology != null){
                    if (LatestRadioTechnology.InContext)
                    {
                       return !LatestRadioTechnology.Value.Equals(NORRIRA.IdentityRepository.RadioTechnology.Gsm);
                    }
                }else{
                    return true;    
                }
            }
            return false;
        }

        /// <summary>
        /// Same gate as for channel configuration: null accepts, an in-context non-GSM value
        /// accepts, and an out-of-context or in-context GSM value rejects.
        /// </summary>
        private bool EvaluateNokiaFtdGsmReport(IIdentifiable input)
        {
            if (input.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NokiaFtdGsmReport))
            {
                if (LatestRadioTechnology == null)
                {
                    return true;
                }
                if (LatestRadioTechnology.InContext)
                {
                    return !LatestRadioTechnology.Value.Equals(NORRIRA.IdentityRepository.RadioTechnology.Gsm);
                }
            }
            return false;
        }
        /// <summary>
        /// Mirror of the GSM gates, with WCDMA as the value that makes the report redundant; here
        /// an out-of-context value is rejected explicitly.
        /// </summary>
        private bool EvaluateNokiaFtdWcdmaGroup4ParametersReport(IIdentifiable input)
        {
            if (input.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.NokiaFtdWcdmaGroup4ParametersReport))
            {
                if (LatestRadioTechnology != null)
                {
                    if (LatestRadioTechnology.InContext)
                    {
                        return !LatestRadioTechnology.Value.Equals(NORRIRA.IdentityRepository.RadioTechnology.Wcdma);
                    }
                    return false;
                }
                return true;
            }
            return false;
        }

        private void OnGsmChannelConfigMessage(NokiaChannelConfigurationInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A channel type of zero leaves the technology unchanged; any other type sets GSM.
                if (msg.ChannelType != 0)
                {
                    SetValue(NORRIRA.IdentityRepository.RadioTechnology.Gsm);
                }
            }
        }

        private void OnGsmFtdMessage(NokiaFtdGsmReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                string channelTypeString = ExtractChannelTypeString(msg);
                // Contains is ordinal and case-sensitive. When no block carries a channel type,
                // the empty string contains neither text, so GSM is still set.
                if (!channelTypeString.Contains("norm") && !channelTypeString.Contains("half"))
                {
                    SetValue(NORRIRA.IdentityRepository.RadioTechnology.Gsm);
                }
            }
        }
        
        private void OnWcdmaFtdGroup4Message(NokiaFtdWcdmaGroup4ParametersReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalrrcGlobalState != null)
            {
                // This searches the element's ToString text, not the OptionalValue string buffer
                // read by the RRC state composer; any text without a case-sensitive "Idle" sets
                // WCDMA.
                string rrcState = msg.OptionalrrcGlobalState.ToString();
                if (!rrcState.Contains("Idle"))
                {
                    this.SetValue(NORRIRA.IdentityRepository.RadioTechnology.Wcdma);
                }
            }

        }
         
        /// <summary>
        /// Blocks are tried in the order 6280, 6630, normal, unlike the 6630-first order in the
        /// mode composer, and a block only counts when its channel type is non-null; with none
        /// found the empty string is returned.
        /// </summary>
        private static string ExtractChannelTypeString(NokiaFtdGsmReport msg)
        {
            if (msg.Optionaldata6280 != null && msg.Optionaldata6280.OptionalChanType != null)
            {
                return msg.Optionaldata6280.OptionalChanType.ToString();
            }
            else if (msg.Optionaldata6630 != null && msg.Optionaldata6630.OptionalChanType != null)
            {
                return msg.Optionaldata6630.OptionalChanType.ToString();
            }
            else if (msg.OptionaldataNormal != null && msg.OptionaldataNormal.OptionalChanType != null)
            {
                return msg.OptionaldataNormal.OptionalChanType.ToString();
            }
            return string.Empty;
        }
    }
}
