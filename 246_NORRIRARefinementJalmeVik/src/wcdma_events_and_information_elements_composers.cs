using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.JalmeVik
{
    /// <summary>
    /// Composer for the WCDMA Serving Carrier RSSI Per Antenna information element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikWcdmaSignalStrength)]
    public class WcdmaServingCarrierRssiPerAntennaComposer : Shared.WcdmaServingCarrierRssiPerAntennaComposer
    {
        /// <summary>
        /// Activate the composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            // The base task stays in the choice next to the WCDMA signal strength receiver, so the
            // inherited handling keeps running alongside this message.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikWcdmaSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikWcdmaSignalStrength), this.OnJalmeVikWcdmaSignalStrength)
            );
        }

        /// <summary>
        /// Creates the default instance of this <see cref="IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaServingCarrierRssiPerAntennaComposer();
        }

        /// <summary>
        /// Handles JalmeVikWcdmaSignalStrength message.
        /// </summary>
        /// <param name="msg">WCDMA signal strength.</param>
        private void OnJalmeVikWcdmaSignalStrength(JalmeVikWcdmaSignalStrength msg)
        {
            // A message that fails to decode yields nothing at all. No value is created and no
            // out-of-context marker is written.
            if (msg.TryDecodeMessage())
            {
                // -1 means the phone reported no RSSI. It is marked out of context rather than
                // stored as a reading of -1 dBm.
                if (msg.WcdmaRssi == -1)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // Only one antenna value is reported, so the second entry is always InvalidValue.
                // For example, WcdmaRssi -85 gives [-85 dBm, InvalidValue].
                this.Create(msg.UtcTime,
                    new List<Business.ReceivedSignalStrength>()
                    {
                        new Business.ReceivedSignalStrength(msg.WcdmaRssi, Unit.DecibelMilliWatt),
                        Business.ReceivedSignalStrength.InvalidValue,
                    });
            }
        }
    }

    /// <summary>
    /// Composer for the GSM Serving Measurement Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikGsmSignalStrength)]
    public class GsmServingMeasurementComposer : Shared.GsmServingMeasurementComposer
    {
        /// <summary>
        /// Activate the composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseCommonComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikGsmSignalStrength>(
                        msg => msg.IsMessage(MessageIdentity.JalmeVikGsmSignalStrength), this.OnJalmeVikGsmSignalStrength)
                    );
        }

        /// <summary>
        /// Creates the default instance of this <see cref="IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new GsmServingMeasurementComposer();
        }

        /// <summary>
        /// Handles JalmeVikGsmSignalStrength message.
        /// </summary>
        /// <param name="msg">GSM signal strength.</param>
        private void OnJalmeVikGsmSignalStrength(JalmeVikGsmSignalStrength msg)
        {
            if (msg.TryDecodeMessage())
            {
                // RxQual and RxLev are checked separately, so a missing quality does not hold back
                // a valid level, and a missing level does not hold back a valid quality.
                if (msg.GsmRxQual != -1)
                {
                    // The byte cast is reached only for values other than -1.
                    this.CreateGsmServingRxQualitySub(msg.UtcTime, new Business.GsmRxQuality((byte)msg.GsmRxQual));
                }
                else
                {
                    this.CreateGsmServingRxQualitySubOutOfContext(msg.UtcTime);
                }

                if (msg.GsmRxLev != -1)
                {
                    this.UpdateServingSignalStrengthSub(new Business.GsmSignalStrength(msg.GsmRxLev));
                }
                else
                {
                    // A missing RxLev clears the stored serving signal strength instead of writing
                    // an out-of-context marker as the RxQual branch does.
                    this.ClearServingSignalStrength();
                }
            }
        }
    }
}
