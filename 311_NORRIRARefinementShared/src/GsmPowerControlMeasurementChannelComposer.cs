namespace NORRIRA.Refinement.Shared
{
    using Domain.Refinement;
    using Business;
    using Composer;
    using Decoder.Messages.L3;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using System;
    using Utility;

    /// <summary>
    /// Reports the GSM power control measurement channel carried in the System Information Type 13
    /// rest octets, and clears it when the equipment disconnects.
    /// </summary>
    [ComposerDependency(MessageIdentity.SystemInformationType13)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class GsmPowerControlMeasurementChannelComposer : NORRIRA.InformationElement.GsmPowerControlMeasurementChannelComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Wait forever for System Information Type 13. 
                // (Only sent on BCCH when GPRS is supported)
                ComposerTaskBuilder.Receive<SystemInformation13>(
                (m) => m.IsMessage(MessageIdentity.SystemInformationType13),
                OnSystemInformation13),
                // Rule to break the cycle as soon as the equipment is disconnected.
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                OnEquipmentDisconnect));
        }

        /// <summary>
        /// Create an new instance of GSM power control and measurement channel composer.
        /// </summary>
        /// <returns>New instance of GSM power control and measurement channel composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmPowerControlMeasurementChannelComposer();
        }

        #endregion

        #region Private Methods

        private void OnSystemInformation13(SystemInformation13 sys13)
        {
            // If decoding fails or the rest octets are absent, the value is cleared so a stale
            // channel is not kept.
            if (sys13.TryDecodeMessage() && sys13.RestOctets != null)
            {
                if (sys13.RestOctets.OptionalSI13 != null)
                {
                    // A missing optional block on this path emits nothing, so the last reported
                    // channel stands.
                    if (sys13.RestOctets.OptionalSI13.OptionalNO_PBCCH != null)
                    {
                        if (sys13.RestOctets.OptionalSI13.OptionalNO_PBCCH.PwrCtrlParam != null)
                        {
                            // The raw PcMeasChan field is cast straight to the enum, so the values
                            // of PowerControlMeasurementChannelType must match the decoded field.
                            CreateIfChanged(sys13.UtcTime, (PowerControlMeasurementChannelType)sys13.RestOctets.OptionalSI13.OptionalNO_PBCCH.PwrCtrlParam.PcMeasChan);
                        }
                    }
                }
            }
            else
            {
                CreateOutOfContext(sys13.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
