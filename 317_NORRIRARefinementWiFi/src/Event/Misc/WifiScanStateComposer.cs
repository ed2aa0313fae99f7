namespace NORRIRA.Refinement.WiFi.Event.Misc
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Handles <code>NorriraWiFiStateChangeReport</code> messages.
    /// </summary>
    /// <copydoc cref="NORRIRA.Refinement.WiFi.WifiScanStateComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)] // was Norrira: its messages come from 341's WiFi producer only
    [ComposerDependency(MessageIdentity.NorriraWiFiStateChangeReport)]
    public class WifiScanStateComposer : NORRIRA.InformationElement.WifiScanStateComposer
    {
        /// <copydoc />
        protected override IComposerTask OnActivate()
        {
            // Only the state change report is received here. Unlike the network parameter
            // composers, no shared composer task is added to the choice.
            return ComposerTaskBuilder.Choice(
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(
                                                                                               MessageIdentity.
                                                                                                               NorriraWiFiStateChangeReport),
                                                                          (ComposerHandler<NorriraWiFiStateChangeReport>)
                                                                          this.OnNorriraWiFiStateChangeReport));
        }

        /// <copydoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // This class has no fields of its own, so a fresh instance carries nothing over.
            return new WifiScanStateComposer();
        }

        /// <summary>
        /// Process a T-Ucis-Wifi-StateChange.report message.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        /// <remarks>
        /// <para>Decodes <see cref="NorriraWiFiStateChangeReport.RadioState"/> and creates new <see cref="OnOff"/> state.</para>
        /// <para>Does nothing if the message cannot be decoded.</para>
        /// </remarks>
        private void OnNorriraWiFiStateChangeReport(NorriraWiFiStateChangeReport msg)
        {
            // A decode failure returns without any value, not even an out-of-context mark, so the
            // last radio state stands. Every radio state other than Off is reported as On.
            if (!msg.TryDecodeMessage())
            {
                // Something wrong with the message contents.
                return;
            }

            // Create it the new state.
            this.Create(
                        msg.UtcTime,
                        msg.RadioState == WiFiRadioState.Off ? OnOff.Off : OnOff.On);
        }
    }
}
