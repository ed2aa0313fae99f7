#region Using Directives


using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared;

#endregion

namespace NORRIRA.Refinement.MIVOTO.RadioMeasurement
{
    #region Using Directives

    #endregion

    /// <summary>
    /// Calvalin VAN.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Empros)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    public class GsmTimingAdvanceComposer : Shared.RadioMeasurement.GsmTimingAdvanceComposer
    {
        /// <summary>
        /// Creates a shallow copy of this class instance with default parameter values.
        /// </summary>
        /// <returns>An <c>IComposer</c> instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new GsmTimingAdvanceComposer();
        }

        /// <summary>
        /// Called when this composer has been activated.
        /// </summary>
        /// <returns>This composer's default <c>IComposerTask</c> instance.</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(msg => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport), OnTvpMphMeasurementReport)
                );
        }

        /// <summary>
        /// Called when a TvpMphMeasurementReport message has been received.
        /// </summary>
        /// <param name="msg">The received TvpMphMeasurementReport message.</param>
        private void OnTvpMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            // A report that fails to decode emits nothing.
            if (msg.TryDecodeMessage())
            {
                // The dedicated part takes precedence. The packet part is read only when no
                // dedicated part exists.
                if (msg.OptionalDedicated != null)
                {
                    HandleTimingAdvance(msg.UtcTime, msg.OptionalDedicated.TimingAdvance);
                }
                else if (msg.OptionalPacket != null)
                {
                    HandleTimingAdvance(msg.UtcTime, msg.OptionalPacket.TimingAdvance);
                }
            }
        }

        /// <summary>
        /// Composes a TimingAdvance value.
        /// </summary>
        /// <param name="utcTime">Message UTC time.</param>
        /// <param name="timingAdvance">Encoded TimingAdvance value.</param>
        private void HandleTimingAdvance(UtcTime utcTime, byte timingAdvance)
        {
            // 255 is the only byte mapped to out of context here. Every other byte, including
            // values above the GSM range 0..63, is handed to Create unchanged.
            if (timingAdvance == 255)
            {
                CreateOutOfContext(utcTime);
            }
            else
            {
                Create(utcTime, timingAdvance);
            }
        }
    }
}
