using System.Text;
using System.Globalization;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer to set RF_SH_SON_ANR_MEASUREMENTS from configured IE.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.MessageIdentity.EpsUeCapabilityInformation)]
    [NORRIRA.Refinement.Composer.ComposerDependency(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [NORRIRA.Refinement.Composer.ComposerProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.Refinement)]
    public sealed class EpsAnrFeatureGroupIndicatorsComposer : NORRIRA.InformationElement.EpsAnrFeatureGroupIndicatorsComposer
    {
        /// <summary>
        /// Creates a new instance of class EpsAnrFeatureGroupIndicatorsComposer.
        /// </summary>
        public EpsAnrFeatureGroupIndicatorsComposer() { }

        /// <summary>
        /// OnActivate
        /// </summary>
        protected override NORRIRA.Refinement.Composer.IComposerTask OnActivate()
        {
            return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>( 
                    ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.EquipmentDisconnect ), 
                    OnEquipmentDisconnect ),
                NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityInformation>( 
                    msg => msg.IsMessage(NORRIRA.IdentityRepository.MessageIdentity.EpsUeCapabilityInformation ), 
                    OnEpsUeCapabilityInformation ) );
        }

        /// <summary>
        /// Creates a default instance of IComposer.
        /// </summary>
        /// <remarks>
        /// This method is called if a composer has been configured as optional, 
        /// but it's not configured in the client studio. 
        /// This method should be overridden by any derived classes to actually create the required composer.
        /// </remarks>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault() 
        {
            return new EpsAnrFeatureGroupIndicatorsComposer();
        }
        
        /// <summary>
        /// OnEpsUeCapabilityInformation
        /// </summary>
        private void OnEpsUeCapabilityInformation(NORRIRA.Decoder.Messages.L3Eps.EpsUeCapabilityInformation msg)
        {
            if (!msg.TryDecodeMessage()) { return; }

            var featureGroupIndicator = NORRIRA.Decoder.Messages.L3Eps.ExtendsEpsUeCapabilityInformation.GetFeatureGroupIndicatorsRelease8(msg);
            if (featureGroupIndicator == null) { return; }           

            //32.29.109 Release 8 bit 5
            var intraRat = featureGroupIndicator.bit5;

            //32.29.119 Release 8 bit 17
            var inter = featureGroupIndicator.bit17;

            //32.29.120 Release 8 bit 18
            var inter1 = featureGroupIndicator.bit18;

            //32.29.121 Release 8 bit 19
            var inter2 = featureGroupIndicator.bit19;         

            string indicator = (intraRat == 1) ? 
                GetAnrRelatedFeatureGroupIndicator(inter, inter1, inter2) : NORRIRA.Refinement.Shared.Properties.Resources.StringSonAnrMeasurementsNotAvailableDisplayText;                                  

            CreateIfChanged(msg.UtcTime, indicator);
           
        }

        /// <summary>
        /// GetAnrRelatedFeatureGroupIndicator
        /// </summary>
        private static string GetAnrRelatedFeatureGroupIndicator(byte intra, byte inter, byte interRat)
        {
            return string.Format(CultureInfo.InvariantCulture, NORRIRA.Refinement.Shared.Properties.Resources.StringSonAnrMeasurementsDisplayText,
            new object[] { GetTextIndicator(intra), GetTextIndicator(inter), GetTextIndicator(interRat) });
        }

        /// <summary>
        /// GetIndicationText(Available, NotAvailable)
        /// </summary>
        private static string GetTextIndicator(byte indicator)
        {
            return (indicator == 1) ? 
                NORRIRA.Refinement.Shared.Properties.Resources.StringAvailableText : 
                NORRIRA.Refinement.Shared.Properties.Resources.StringNotAvailableText;
        }

        /// <summary>
        /// OnEquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
