namespace NORRIRA.Refinement.WiFi.NetworkParameters
{
    using NORRIRA.Business;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Messages.WiFi;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Handles <code>Norrira-WiFi-Connection-Info.report</code> messages and maintain the 
    /// <code><see cref="PseudoMighty.InformationElement.WifiLinkSpeed"/></code> status.
    /// </summary>
    /// <copydoc cref="NORRIRA.Refinement.WiFi.WifiLinkSpeedComposer"/>
    [ComposerProducerIdentity(ProducerIdentity.NorriraWiFi)] // was Norrira: its messages come from 341's WiFi producer only
    [ComposerDependency(MessageIdentity.NorriraWiFiConnectionInfoReport)]
    public class WifiLinkSpeedComposer : Shared.WifiLinkSpeedComposer
    {
        /// <copydoc />
        protected override IComposerTask OnActivate()
        {
            // The shared composer task stays in the choice next to the connection info handler.
            return ComposerTaskBuilder.Choice(
                                              ComposerTaskBuilder.Receive(
                                                                          msg => msg.IsMessage(
                                                                                               MessageIdentity.
                                                                                                               NorriraWiFiConnectionInfoReport),
                                                                          (ComposerHandler<NorriraWiFiConnectionInfoReport>)
                                                                          this.OnNorriraWiFiConnectionInfoReport),
                                              this.SharedComposerTask);
        }

        /// <copydoc />
        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            // This class has no fields of its own, so a fresh instance carries no state.
            return new WifiLinkSpeedComposer();
        }

        /// <summary>
        /// Process a <code>Norrira-WiFi-Connection-Info.report</code> message and maintain the
        /// <code><see cref="WifiLinkSpeed"/></code> status.
        /// </summary>
        /// <param name="msg">Message to handle.</param>
        private void OnNorriraWiFiConnectionInfoReport(NorriraWiFiConnectionInfoReport msg)
        {
            // Link speed is read as Mbit/s. This handler calls Create, not CreateIfChanged as the
            // scan composers do, and checks no BSSID. A decode failure marks the value out of
            // context.
            if (msg.TryDecodeMessage())
            {
                // Create a link speed.
                this.Create(msg.UtcTime, new Throughput(msg.LinkSpeed, DataModel.Unit.MegaBitsPerSecond));
            }
            else
            {
                // Something wrong with the message contents.
                this.CreateOutOfContext(msg.UtcTime);
            }
        }
    }
}
