/*
 * Reports the CDMA system ID from VIA PS status messages, passing the current SID on through
 * CreateIfChanged when it lies in range.
 */
namespace NORRIRA.Refinement.VIA
{
    using IdentityRepository;
    using Refinement.Composer;
    using Decoder.Messages.VIA;
    using DataModel;
    using Domain.Refinement;

    [ComposerProducerIdentity(ProducerIdentity.ViaLine)]
    [ComposerDependency(MessageIdentity.ViaCpPsStatusSpyRsp)]
    public class CdmaSystemIdComposer : Shared.CdmaSystemIdComposer
    {
        /// <summary>
        /// These are the bounds of the accepted SID range, so a CurrentSID outside 0 to 65535 is
        /// reported out of context.
        /// </summary>
        private const ushort MaxSystemID = 65535;
        private const ushort MinSystemID = 0;

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                base.BaseComposerTask,
                ComposerTaskBuilder.Receive<ViaCpPsStatusSpyRsp>(
                    msg => msg.IsMessage(MessageIdentity.ViaCpPsStatusSpyRsp),
                    this.OnViaCpPsStatusSpyRsp));
        }

        protected override IComposer OnCreateDefault()
        {
            return new CdmaSystemIdComposer();
        }

        private void OnViaCpPsStatusSpyRsp(ViaCpPsStatusSpyRsp msg)
        {
            if (!msg.TryDecodeMessage())
            {
                // A message that fails to decode is dropped silently with no out-of-context
                // reading, unlike the range failure below.
                return;
            }

            if (msg.CurrentSID < MinSystemID || msg.CurrentSID > MaxSystemID) 
            {
                this.CreateOutOfContext(msg.UtcTime);
                return;
            }

            // The SID is cast to int for the CreateIfChanged call.
            this.CreateIfChanged(msg.UtcTime, (int)msg.CurrentSID);
        }
    }
}
