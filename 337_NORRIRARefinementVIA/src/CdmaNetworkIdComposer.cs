/*
 * Turns decoded ViaCpPsStatusSpyRsp messages into CDMA network ID samples. A message that fails to
 * decode produces nothing; a decoded one yields either a network ID value or an out-of-context
 * marker, depending on the range check.
 */
using NORRIRA.Decoder.Messages.VIA;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;


namespace NORRIRA.Refinement.VIA
{
    /// <summary>
    /// Implementation for CdmaNetworkIdComposer. This class checks the message received
    /// and creates CdmaNetworkID accordingly.
    /// </summary>
    [ComposerProducerIdentity(ProducerIdentity.Decoder)]
    [ComposerDependency(MessageIdentity.ViaCpPsStatusSpyRsp)]
    public class CdmaNetworkIdComposer : Shared.CdmaNetworkIdComposer
    {
        /// <summary>
        /// Upper bound of the accepted CurrentNID range, inclusive.
        /// </summary>
        private const int MaxNetworkID = 2147483647;

        /// <summary>
        /// Lower bound of the accepted CurrentNID range, inclusive.
        /// </summary>
        private const int MinNetworkID = -2147483648;

        public CdmaNetworkIdComposer()
        {
        }

        protected override IComposerTask OnActivate()
        {
            // Keeps the base task as an alternative and adds one receiver for the single message
            // identity named in the ComposerDependency attribute.
            return ComposerTaskBuilder.Choice(this.BaseComposerTask, ComposerTaskBuilder.Receive<ViaCpPsStatusSpyRsp>(msg => msg.IsMessage(MessageIdentity.ViaCpPsStatusSpyRsp), this.OnViaCpPsStatusSpyRsp));
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new CdmaNetworkIdComposer();
        }

        private void OnViaCpPsStatusSpyRsp(ViaCpPsStatusSpyRsp msg)
        {
            // On decode failure nothing is created, not even an out-of-context marker.
            if (msg.TryDecodeMessage())
            {
                if (msg.CurrentNID >= MinNetworkID && msg.CurrentNID <= MaxNetworkID)
                {
                    // The ID is narrowed to short before it is handed to the base class.
                    this.CreateIfChanged(msg.UtcTime, (short)msg.CurrentNID);
                }
                else
                {
                    this.CreateOutOfContext(msg.UtcTime);
                }
            }
        }
    }
}
