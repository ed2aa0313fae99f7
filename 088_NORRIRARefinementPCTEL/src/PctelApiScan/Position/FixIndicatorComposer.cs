namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Position
{
    using NORRIRA.Business.Positioning;
    using NORRIRA.Common.LANSARO.Gps;
    using NORRIRA.Decoder.Messages.Pctel;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composer implementation to use in PctelApi process
    /// producing the FixIndicator information elements.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.PctelApiFixIndicator)]
    [ComposerDependency(MessageIdentity.GpsData)]
    public class FixIndicatorComposer : Refinement.Shared.FixIndicatorComposer
    {
        /// <summary>
        /// This method creates a default instance of the Composer.
        /// </summary>
        /// <returns>DefaultComposer instance.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new FixIndicatorComposer();
        }

        /// <summary>
        /// Called after activation to set the receivers.
        /// </summary>
        /// <returns>IComposerTask the receivers in the Matcher</returns>
        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                this.SharedComposerTask,
                ComposerTaskBuilder.Receive<PctelApiGpsDataMessage>(
                msg => msg.IsMessage(MessageIdentity.GpsData),
                this.OnPctelApiGpsData));
        }

        /// <summary>
        /// Called once to handle pctel api gps data message.
        /// </summary>
        /// <param name="msg">The message.</param>
        private void OnPctelApiGpsData(PctelApiGpsDataMessage msg)
        {
            // Messages that fail to decode leave the current fix state as it is.
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            this.UpdateFixIndicator(msg.UtcTime, msg.GpsMode);
        }

        /// <summary>
        /// Maps the GPS mode to a fix indicator, or marks the fix out of context when there is no
        /// fix.
        /// </summary>
        private void UpdateFixIndicator(UtcTime utcTime, Mode gpsMode)
        {
            FixIndicator fix = FixIndicator.Fix2D;
            // Both NotAvailable and None mean no fix, and each such message marks the fix out of
            // context again.
            if ((gpsMode == Mode.NotAvailable) || (gpsMode == Mode.None))
            {
                this.CreateOutOfContext(utcTime);
            }
            else
            {
                // Any mode other than D2DFix, NotAvailable and None counts as a 3D fix.
                fix = gpsMode == Mode.D2DFix ? FixIndicator.Fix2D : FixIndicator.Fix3D;
                // A new element is emitted only when the fix differs from the last one.
                this.CreateIfChanged(utcTime, fix);
            }
        }
    }
}
