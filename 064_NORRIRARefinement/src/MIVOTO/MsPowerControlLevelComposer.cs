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

namespace NORRIRA.Refinement.MIVOTO
{
    #region Using Directives

    #endregion

    /// <summary>
    /// Van.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Empros)]
    [ComposerDependency(MessageIdentity.TvpMphMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.TvpMphState)]
    public class MsPowerControlLevelComposer : Shared.MsPowerControlLevelComposer
    {
        /// <summary>
        /// Creates a shallow copy of this class instance with default parameter values.
        /// </summary>
        /// <returns>An <c>IComposer</c> instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new MsPowerControlLevelComposer();
        }

        /// <summary>
        /// Called when this composer has been activated.
        /// </summary>
        /// <returns>This composer's default <c>IComposerTask</c> instance.</returns>
        protected override IComposerTask OnActivate()
        {
            // A measurement report yields the actual and commanded power levels; the state element
            // only matters for the intersystem handover case.
            return ComposerTaskBuilder.Choice(
                
                BaseComposerTask,
                ComposerTaskBuilder.Receive<TvpMphMeasurementReport>(msg => msg.IsMessage(MessageIdentity.TvpMphMeasurementReport), OnTvpMphMeasurementReport),
                ComposerTaskBuilder.Receive<TvpMphState>(ie => ie.IsInformationElement(InformationElementIdentity.TvpMphState), OnTvpMphState)
                );
        }

         //// <Summary>
         //// Called when an TvpMphState value has been received.
         //// </Summary>
         //// <param name="ie">The received TvpMphState value.</param>
        private void OnTvpMphState(TvpMphState ie)
        {
            // Nothing is emitted unless both the state and the latest radio technology are present
            // and valid.
            if (ie.IsNotNullAndIsValid() && LatestRadioTechnology.IsNotNullAndIsValid())
            {
                if (LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.GSM)
                {
                    // Any other state emits nothing, so the previously composed levels stay as
                    // they were.
                    if (ie.Value == TvpMphStateValue.DedicatedIntersystemHandover)
                    {
                        //TvpMph Var in supervision towards GSM and currently decoding a TvpMph state
                        //which indicates that the TvpMph is in the target end of an intersystem handover
                        //procedure.
                        //
                        CreateMsPowerControlLevelCommandedOutOfContext(ie.UtcTime);
                        CreateMsPowerControlLevelOutOfContext(ie.UtcTime);
                    }
                }
            }
        }


        /// <summary>
        /// Called when a TvpMphMeasurementReport message has been received.
        /// </summary>
        /// <param name="msg">The received TvpMphMeasurementReport message.</param>
        private void OnTvpMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            // A report that fails to decode is dropped without emitting an out-of-context value.
            if (msg.TryDecodeMessage())
            {
                // The dedicated part wins when both parts are present. The packet part carries
                // only one power value, so the commanded level is not updated in packet mode.
                if (msg.OptionalDedicated != null)
                {
                    HandlePowerLevel(msg.UtcTime, msg.OptionalDedicated.ActualTxPower);
                    HandlePowerLevelCommanded(msg.UtcTime, msg.OptionalDedicated.CommandedTxPower);
                }
                else if (msg.OptionalPacket != null)
                {
                    HandlePowerLevel(msg.UtcTime, msg.OptionalPacket.TxPower);
                }
            }
        }

        /// <summary>
        /// Composes a MsPowerControlLevel value.
        /// </summary>
        /// <param name="utcTime">Message UTC time.</param>
        /// <param name="txPower">Encoded level gsm501 timing value.</param>
        private void HandlePowerLevel(UtcTime utcTime, byte txPower)
        {

            // The current band is passed in with the encoded level, so the same byte is read
            // against whichever band is active at this report.
            PairedBand currentPairedBand = GetFrequencyBand(true);
            GsmTxPower gsmTxPower = new GsmTxPower(currentPairedBand,txPower);

            if (gsmTxPower.IsValid())
            {
                CreateMsPowerControlLevel(utcTime, gsmTxPower);
            }
            else
            {
                // An invalid level replaces the last value with out of context instead of keeping
                // it.
                CreateMsPowerControlLevelOutOfContext(utcTime);
            }
            
        }

        /// <summary>
        /// Composes a MsPowerControlLevel value.
        /// </summary>
        /// <param name="utcTime">Message UTC time.</param>
        /// <param name="txPower">Encoded level gsm501 timing value.</param>
        private void HandlePowerLevelCommanded(UtcTime utcTime, byte txPower)
        {

            // Same band lookup as for the actual level. The commanded value is validated and falls
            // back independently of it.
            PairedBand currentPairedBand = GetFrequencyBand(true);
            GsmTxPower gsmTxPower = new GsmTxPower(currentPairedBand, txPower);

            if (gsmTxPower.IsValid())
            {
                CreateMsPowerControlLevelCommanded(utcTime, gsmTxPower);
            }
            else
            {
                CreateMsPowerControlLevelCommandedOutOfContext(utcTime);
            }
            
        }
    }
}
