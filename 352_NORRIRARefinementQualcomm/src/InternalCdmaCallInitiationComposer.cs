/*
 * Signals CDMA call initiation from two Qualcomm responses, alongside whatever the base composer's
 * own task handles. OnActivate offers a choice of three tasks: a keypress-response receive, a
 * call-origination-response receive and BaseComposerTask. Both local handlers call Create with the
 * message time and true.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Shared;


namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency((MessageIdentity)26656)]
    [ComposerDependency((MessageIdentity)26677)]
    [ComposerProducerIdentity((ProducerIdentity)4082)]
    public class InternalCdmaCallInitiationComposer : Shared.InternalCdmaCallInitiationComposer
    {
        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask is included so the base class's own inputs are still handled next
            // to the two Qualcomm receive tasks.
            return ComposerTaskBuilder.Choice(new IComposerTask[] {
                CreateQualcommHandsetEmulationKeypressResponseReceiveTask(),
                CreateQualcommCdmaCallOriginationResponseReceiveTask(),
                this.BaseComposerTask
            });
        }

        private IComposerTask CreateQualcommHandsetEmulationKeypressResponseReceiveTask()
        {
            return ComposerTaskBuilder.Receive<QualcommHandsetEmulationKeypressResponse>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.QualcommHandsetEmulationKeypressResponse); }, OnQualcommHandsetEmulationKeypressResponse);
        }

        private IComposerTask CreateQualcommCdmaCallOriginationResponseReceiveTask()
        {
            return ComposerTaskBuilder.Receive<QualcommCdmaCallOriginationResponse>((IIdentifiable msg) => { return msg.IsMessage(MessageIdentity.QualcommCdmaCallOriginationResponse); }, OnQualcommCdmaCallOriginationResponse);
        }

        /// <summary>
        /// Returns a fresh instance of this derived type rather than the shared base type, so the
        /// Qualcomm tasks stay active.
        /// </summary>
        protected override IComposer OnCreateDefault()
        {
            return new InternalCdmaCallInitiationComposer();
        }

        private void OnQualcommCdmaCallOriginationResponse(QualcommCdmaCallOriginationResponse msg)
        {
            // Every origination response counts as an initiation, and no field of the message is
            // checked.
            this.Create(msg.UtcTime, true);
        }

        private void OnQualcommHandsetEmulationKeypressResponse(QualcommHandsetEmulationKeypressResponse msg)
        {
            // Only a keypress whose KEY equals 80 counts as an initiation. Responses for any other
            // key are ignored without creating anything.
            if (msg.KEY == 80)
            {
                this.Create(msg.UtcTime, true);
            }
        }
    }
}
