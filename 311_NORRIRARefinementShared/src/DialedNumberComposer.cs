/*
 * Builds a dialed-number value from decoded origination messages, and calls CreateOutOfContext
 * when the phone goes online, a radio technology appears or the equipment disconnects.
 * BaseComposerTask combines four receive branches into one choice. Each branch is matched by
 * identity and routed to a private handler. The origination handler builds a digit string from
 * either the ASCII field or the DTMF field and passes it to CreateIfChanged with the message time.
 * The phone-state and radio-technology handlers also keep the latest element they saw in protected
 * properties.
 */
using System.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer to create dialed number from ASCII or DTMF digits.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposerDependency((MessageIdentity)24580)]
    [NORRIRA.Refinement.Composer.ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [NORRIRA.Refinement.Composer.ComposerDependency((InformationElementIdentity)98331)]
    [NORRIRA.Refinement.Composer.ComposerDependency((InformationElementIdentity)98305)]
    public abstract class DialedNumberComposer : NORRIRA.InformationElement.DialedNumberComposer
    {
        /// <summary>
        /// Creates a new instance of DialedNumberComposer.
        /// </summary>
        protected DialedNumberComposer() 
        {
        }
        
        /// <summary>
        /// Gets BaseComposerTask
        /// </summary>
        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            // Each read builds a new choice task, so every access returns a fresh instance.
            get
            {
                return NORRIRA.Refinement.Composer.ComposerTaskBuilder.Choice(
                     NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<AchOrigination>( msg => msg.IsMessage((MessageIdentity)24580), OnAchOrigination ),
                     NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<CdmaPhoneState>( ie => ie.IsInformationElement((InformationElementIdentity)98331), OnCdmaPhoneState ),
                     NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>( ie => ie.IsInformationElement((InformationElementIdentity)98305), OnRadioTechnology ),
                     NORRIRA.Refinement.Composer.ComposerTaskBuilder.Receive<EquipmentDisconnect>( ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                   );
            }
        }

        /// <summary>
        /// Gets LatestCdmaPhoneState
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; private set; }

        /// <summary>
        /// Gets LatestRadioTechnology
        /// </summary>
        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; private set; }

        /// <summary>
        /// Event handler for Layer 3 CDMA ACH Origination message.
        /// Create dialed number if:
        /// - ASCII or DTMF digits was included in the received message.
        /// </summary>
        /// <param name="message">The received Layer 3 message.</param>
        private void OnAchOrigination(AchOrigination message)
        {
            // A message that fails to decode is dropped without any call to CreateIfChanged.
            if (message.TryDecodeMessage())
            {
                StringBuilder sb = new StringBuilder();
                // ASCII digits take precedence: when both optional fields are present, the DTMF
                // field is ignored.
                if (message.OptionalASCII != null)
                {
                    foreach (byte ascii in message.OptionalASCII.AsciiDigits)
                    {
                        sb.AppendFormat("{0}", ascii);
                    }
                }
                else if (message.OptionalDTMF != null)
                {
                    foreach (byte dtmf in message.OptionalDTMF.DtmfDigits)
                    {
                        // Each DTMF byte is mapped through the decoder's DTMF lookup table, and
                        // the looked-up values are appended in order.
                        sb.AppendFormat("{0}", NORRIRA.Decoder.Text.Cdma.Tables.DtmfDigitTableTable.Lookup(dtmf));
                    }
                }
                else
                {
                    // When neither field is present, nothing is created. An empty digit list is
                    // different: it still reaches CreateIfChanged as an empty string.
                    return;
                }

                CreateIfChanged(message.UtcTime, sb.ToString());
            }
        }

        /// <summary>
        /// Event handler for CdmaPhoneState IE.
        /// </summary>
        /// <param name="ie">The received Information Element.</param>
        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // Only a valid element whose value is Online triggers CreateOutOfContext; any other
            // state just updates the stored element.
            if (ie.IsNotNullAndIsValid() && ie.Value == NORRIRA.Business.CdmaPhoneStateValue.Online)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored after the check and regardless of validity, so
            // LatestCdmaPhoneState may hold a null or invalid element.
            LatestCdmaPhoneState = ie;
        }

        /// <summary>
        /// Event handler for RadioTechnology IE.
        /// </summary>
        /// <param name="ie">The received Information Element.</param>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                NORRIRA.IdentityRepository.RadioTechnology rat = ie.Value;
                // NoSystemInformation and None are both excluded; any other valid technology
                // triggers CreateOutOfContext.
                if (rat != NORRIRA.IdentityRepository.RadioTechnology.NoSystemInformation 
                    && rat != NORRIRA.IdentityRepository.RadioTechnology.None)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            // As with the phone state, the latest element is kept even when it is null or invalid.
            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// OnEquipmentDisconnect
        /// </summary>
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // Any matching disconnect element triggers CreateOutOfContext, with no validity check.
            CreateOutOfContext(ie.UtcTime);
        }
    }
}
