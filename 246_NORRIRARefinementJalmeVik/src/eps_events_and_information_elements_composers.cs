using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.JalmeVik
{
    /// <summary>
    /// Composer for the EPS Serving Cell RSSI Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikLteSignalStrength)]
    public class EpsServingCellRssiComposer : Shared.EpsServingCellRssiComposer
    {
        /// <summary>
        /// Activate the composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            // The shared task stays in the choice next to the LTE signal strength receiver, so the
            // inherited handling is kept.
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikLteSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteSignalStrength), this.OnJalmeVikLteSignalStrength)
            );
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRssiComposer();
        }

        /// <summary>
        /// Handles JalmeVikLteSignalStrength message.
        /// </summary>
        /// <param name="msg">LTE signal strength.</param>
        private void OnJalmeVikLteSignalStrength(JalmeVikLteSignalStrength msg)
        {
            // Several composers in this file receive the same LTE signal strength message, and
            // each one decodes it and reads only its own field. A message that fails to decode
            // produces no output.
            if (msg.TryDecodeMessage())
            {
                // -1 marks a missing RSSI. Returning here keeps it from being reported as -1 dBm.
                if (msg.LteRssi == -1)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }

                // The value is passed through unscaled as dBm. For example, LteRssi -70 becomes
                // -70 dBm.
                this.Create(msg.UtcTime,
                    new Business.ReceivedSignalStrength(msg.LteRssi, Unit.DecibelMilliWatt));
            }
        }
    }

    /// <summary>
    /// Composer for the UTRAN Serving Cell Identity Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikWcdmaCellLocation)]
    public class UtranServingCellIdentityComposer : Shared.ServingCell.UtranServingCellIdentityComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikWcdmaCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikWcdmaCellLocation), this.OnJalmeVikWcdmaCellLocation));
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new UtranServingCellIdentityComposer();
        }

        /// <summary>
        /// Handles JalmeVikWcdmaCellLocation message.
        /// </summary>
        /// <param name="msg">WCDMA cell location.</param>
        private void OnJalmeVikWcdmaCellLocation(JalmeVikWcdmaCellLocation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // -1 means no cell identity was reported. Only the RRC cell identity is marked out
                // of context.
                if (msg.WcdmaCi == -1)
                {
                    this.CreateRrcCellIdentityOutOfContext(msg.UtcTime);
                    return;
                }

                // A valid identity goes through the IfChanged method, unlike the signal strength
                // composers, which call Create for every decoded message.
                this.CreateRrcCellIdentityIfChanged(msg.UtcTime,
                    new Business.RrcCellIdentity(msg.WcdmaCi));
            }
        }
    }

    /// <summary>
    /// Composer for the EPS Serving Cell RsSinr Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikLteSignalStrength)]
    public class EpsServingCellRsSignalToNoiseRatioComposer : NORRIRA.InformationElement.EpsServingCellRsSignalToNoiseRatioComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            // No base task is part of this choice, so this composer receives only the LTE signal
            // strength message.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<JalmeVikLteSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteSignalStrength), this.OnJalmeVikLteSignalStrength)
            );
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRsSignalToNoiseRatioComposer();
        }

        /// <summary>
        /// Handles JalmeVikLteSignalStrength message.
        /// </summary>
        /// <param name="msg">LTE signal strength.</param>
        private void OnJalmeVikLteSignalStrength(JalmeVikLteSignalStrength msg)
        {
            if (msg.TryDecodeMessage())
            {
                // LteRssnr is wrapped unchanged in an EpsRsCinr, and no unit or scaling is applied
                // here.
                if (msg.LteRssnr != -1)
                {
                    // Create takes a collection, so the single value is wrapped in a one-element
                    // array.
                    this.Create(msg.UtcTime,
                        new[] { new Business.EpsRsCinr(msg.LteRssnr) });
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }

    /// <summary>
    /// Composer for the EPS Serving Cell Rsrp Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikLteSignalStrength)]
    public class EpsServingCellRsrpComposer : Shared.EpsServingCellRsrpComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikLteSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteSignalStrength), this.OnJalmeVikLteSignalStrength));
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrpComposer();
        }

        /// <summary>
        /// Handles JalmeVikLteSignalStrength message.
        /// </summary>
        /// <param name="msg">LTE signal strength.</param>
        private void OnJalmeVikLteSignalStrength(JalmeVikLteSignalStrength msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The else branch keeps -1 from ever reaching EpsRsrp. No early return is needed
                // because nothing follows the branch.
                if (msg.LteRsrp == -1)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
                else
                {
                    this.Create(msg.UtcTime, new Business.EpsRsrp(msg.LteRsrp));
                }
            }
        }
    }

    /// <summary>
    /// Composer for the EPS Serving Cell Rsrq Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikLteSignalStrength)]
    public class EpsServingCellRsrqComposer : Shared.EpsServingCellRsrqComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikLteSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteSignalStrength), this.OnJalmeVikLteSignalStrength));
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRsrqComposer();
        }

        /// <summary>
        /// Handles JalmeVikLteSignalStrength message.
        /// </summary>
        /// <param name="msg">LTE signal strength.</param>
        private void OnJalmeVikLteSignalStrength(JalmeVikLteSignalStrength msg)
        {
            if (msg.TryDecodeMessage())
            {
                // As with RSRP, -1 never reaches EpsRsrq. Any other value is passed through
                // unchanged.
                if (msg.LteRsrq != -1)
                {
                    this.Create(msg.UtcTime, new Business.EpsRsrq(msg.LteRsrq));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }

    /// <summary>
    /// Composer for the WCDMA Serving Cell Primary Scrambling Code and UARFCN Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikWcdmaCellLocation)]
    public class WcdmaServingOrActiveSetUarfcnScramblingCodeComposer : Shared.WcdmaServingOrActiveSetUarfcnScramblingCodeComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikWcdmaCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikWcdmaCellLocation),
                    this.OnJalmeVikWcdmaCellLocation));
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new WcdmaServingOrActiveSetUarfcnScramblingCodeComposer();
        }

        /// <summary>
        /// Handles JalmeVikWcdmaCellLocation message.
        /// </summary>
        /// <param name="msg">WCDMA cell location.</param>
        private void OnJalmeVikWcdmaCellLocation(JalmeVikWcdmaCellLocation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // This is assigned only when WcdmaSc is valid. The -1 path returns before the
                // value is read.
                Business.ScramblingCode scramblingCode;
                if (msg.WcdmaSc == -1)
                {
                    this.CreateOutOfContext(msg.UtcTime);
                    return;
                }
                else
                {
                    // The cast to short happens only after the -1 check. The second argument is
                    // false for every message.
                    scramblingCode = new Business.ScramblingCode((short)msg.WcdmaSc, false);
                }

                // This message carries no UARFCN, so the scrambling code is paired with
                // Uarfcn.InvalidValue.
                var uarfcnPsc = new Utility.Wcdma.WcdmaUarfcnScramblingCode(Business.Uarfcn.InvalidValue, scramblingCode);

                // The list always holds one pair, because each message carries a single scrambling
                // code.
                this.CreateIfChanged(msg.UtcTime,
                    new List<Utility.Wcdma.WcdmaUarfcnScramblingCode>() { uarfcnPsc });
            }
        }
    }

    /// <summary>
    /// Composer for the EPS Serving Cell RrcCellIdentity Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikLteCellLocation)]
    public class EpsServingCellRrcCellIdentityComposer : NORRIRA.InformationElement.EpsServingCellRrcCellIdentityComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            // Only the LTE cell location message is received, and no base task is combined here.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<JalmeVikLteCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteCellLocation), this.OnJalmeVikLteCellLocation)
            );
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellRrcCellIdentityComposer();
        }

        /// <summary>
        /// Handles JalmeVikLteCellLocation message.
        /// </summary>
        /// <param name="msg">LTE cell location.</param>
        private void OnJalmeVikLteCellLocation(JalmeVikLteCellLocation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // A valid cell identity goes through CreateIfChanged, in the same way as the UTRAN
                // cell identity composer.
                if (msg.LteCi != -1)
                {
                    this.CreateIfChanged(msg.UtcTime,
                        new Business.RrcCellIdentity(msg.LteCi));
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }

    /// <summary>
    /// Composer for the EPS Serving Cell TrackingAreaCode Information Element.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.NorriraRadioKernel)]
    [ComposerDependency(MessageIdentity.JalmeVikLteCellLocation)]
    public class EpsServingCellTrackingAreaCodeComposer : NORRIRA.InformationElement.EpsServingCellTrackingAreaCodeComposer
    {
        /// <summary>
        /// Activate the Composer.
        /// </summary>
        /// <returns>ComposerTask for Scheduler.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<JalmeVikLteCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteCellLocation), this.OnJalmeVikLteCellLocation)
            );
        }

        /// <summary>
        /// Creates the default instance of this <see cref="NORRIRA.Domain.Refinement.IComposer"/>.
        /// </summary>
        /// <returns>The default <see cref="NORRIRA.Domain.Refinement.IComposer"/>.</returns>
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new EpsServingCellTrackingAreaCodeComposer();
        }

        /// <summary>
        /// Handles JalmeVikLteCellLocation message.
        /// </summary>
        /// <param name="msg">LTE cell location.</param>
        private void OnJalmeVikLteCellLocation(JalmeVikLteCellLocation msg)
        {
            if (msg.TryDecodeMessage())
            {
                // -1 marks a missing tracking area code. Any other value is passed on as the raw
                // message value, with no Business type wrapping it.
                if (msg.LteTac != -1)
                {
                    this.CreateIfChanged(msg.UtcTime, msg.LteTac);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
