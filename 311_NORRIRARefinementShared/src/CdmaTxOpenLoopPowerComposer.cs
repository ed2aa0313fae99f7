/*
 * Tracks the radio technology and handles equipment disconnects for a CDMA transmit open-loop
 * power composer, without producing a value itself. BaseComposerTask routes disconnect elements to
 * CreateOutOfContext. It routes radio technology elements to a handler that calls
 * CreateOutOfContext for any valid value other than Cdma or Cdma1x. Every radio technology element
 * received is stored and exposed publicly through LatestRadioTechnology.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class CdmaTxOpenLoopPowerComposer : NORRIRA.InformationElement.CdmaTxOpenLoopPowerComposer
    {
        /// <summary>
        /// Holds the last radio technology element handled, whether or not it passed validation.
        /// </summary>
        private RadioTechnology _latestRadioTechnology;

        private static readonly Predicate<IIdentifiable> IsEquipmentDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> IsRadioTechnology = ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology);

        /// <summary>
        /// Public reads are allowed, but only this class can assign the value.
        /// </summary>
        public RadioTechnology LatestRadioTechnology
        {
            get => _latestRadioTechnology;
            private set => _latestRadioTechnology = value;
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each read of the property builds a new two-branch task.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(IsEquipmentDisconnect, OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(IsRadioTechnology, OnRadioTechnology)
                );
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only the disconnect's UTC time is used.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {

            // Null or invalid elements skip the technology check entirely.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie))
            {
                var value = ie.Value;

                // For example, Cdma or Cdma1x produce nothing, while EutraFdd gives
                // CreateOutOfContext(time).
                if (value != IdentityRepository.RadioTechnology.Cdma && value != IdentityRepository.RadioTechnology.Cdma1x)
                    CreateOutOfContext(ie.UtcTime);
            }

            // This runs outside the check, so null or invalid elements also replace the stored
            // value.
            LatestRadioTechnology = ie;
        }
    }
}
